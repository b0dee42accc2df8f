using System;
using Newtonsoft.Json;

// Reads JSON from standard input into the named Juspay_AutoDebit class and writes the object back.
var type = args.Length == 1 ? typeof(Juspay_AutoDebit.Order).Assembly.GetType("Juspay_AutoDebit." + args[0]) : null;
if (type == null || !type.IsClass)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <Juspay_AutoDebit class name> < reply.json");
    return 1;
}
var value = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type);
Console.WriteLine(JsonConvert.SerializeObject(value, Formatting.Indented));
return 0;
