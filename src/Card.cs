/*
 * Plain data holder for a card's details, with no logic: every member is a public auto-property
 * that is never validated.
 */
namespace Juspay_AutoDebit
{
    using System.Collections.Generic;


    public class Card
    {
        /// <summary>
        /// Stored as a string, like expiry_month below, so nothing checks its format or range.
        /// </summary>
        public string expiry_year { get; set; }
        public string card_reference { get; set; }
        public bool saved_to_locker { get; set; }
        public string expiry_month { get; set; }
        public string name_on_card { get; set; }
        public string card_issuer { get; set; }
        public string last_four_digits { get; set; }
        public bool using_saved_card { get; set; }
        public string card_fingerprint { get; set; }
        public string card_isin { get; set; }
        public string card_type { get; set; }
        public string card_brand { get; set; }
        public bool using_token { get; set; }
        /// <summary>
        /// Entries are typed only as object, and the list stays null until a caller assigns one.
        /// </summary>
        public List<object> tokens { get; set; }
        public string token_type { get; set; }
        public string card_issuer_country { get; set; }
        public string juspay_bank_code { get; set; }
        public string extended_card_type { get; set; }
        public string payment_account_reference { get; set; }
    }
}
