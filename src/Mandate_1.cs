namespace Juspay_AutoDebit
{
    /// <summary>
    /// Mandate details, if mandate is enabled for the merchant.
    /// </summary>
    public class Mandate_1
    {
        /// <summary>
        /// For an existing mandate pass the mandate token here.
        /// </summary>
        public string mandate_token { get; set; }

        /// <summary>
        /// Mandate status
        /// </summary>
        public string mandate_status { get; set; }

        /// <summary>
        /// For an existing mandate pass the mandate id here.
        /// </summary>
        public string mandate_id { get; set; }

        /// <summary>
        /// No attributes map these names, so renaming a property leaves its field at the default.
        /// </summary>
        public string mandate_type { get; set; }
        /// <summary>
        /// The dates stay as raw JSON text; nothing here parses or compares them.
        /// </summary>
        public string start_date { get; set; }

        public string end_date { get; set; }

        /// <summary>
        /// Can the mandate be revoked by the end user
        /// </summary>
        public bool revokable_by_customer { get; set; }

        /// <summary>
        /// An omitted flag reads as false, like revokable_by_customer.
        /// </summary>
        public bool block_fund { get; set; }

        /// <summary>
        /// the maximum amount&#39;s debit allowed in a currecncy, with this payment.
        /// </summary>
        public double max_amount { get; set; }

        /// <summary>
        /// Mandate Execution Frequency
        /// </summary>
        public string frequency { get; set; }

        /// <summary>
        /// Rule as to the amount&#39;s which can be debited.
        /// </summary>
        public string amount_rule { get; set; }
    }
}
