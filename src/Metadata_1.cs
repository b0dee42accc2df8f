namespace Juspay_AutoDebit
{
    /// <summary>
    /// key-value pairs that you can send additionally as part of the payment order Create API. You can send sub merchant id, commission/General customer information, etc.
    /// </summary>
    public class Metadata_1
    {
        /// <summary>
        /// Names mirror the JSON keys, so a rename stops the field from being filled.
        /// </summary>
        public string payment_channel { get; set; }

        /// <summary>
        /// SDK payload from session api which is required by  the payment page sdk.
        /// </summary>
        public string payment_page_sdk_payload { get; set; }

        /// <summary>
        /// Any additional information you want to pass about the customer or the transaction.
        /// </summary>
        public string merchant_payload { get; set; }

        /// <summary>
        /// This stays null when the response has no payment_links, so check it before reading its
        /// members.
        /// </summary>
        public PaymentLinks_1 payment_links { get; set; }

        /// <summary>
        /// Webhook URL configured for the endpoint.
        /// </summary>
        public string webhook_url { get; set; }

        /// <summary>
        /// Payment page client ID from dashboard with which session API was called.
        /// </summary>
        public string payment_page_client_id { get; set; }
    }
}
