/*
 * Plain data shapes for two exchanges: a payment gateway's order lookup and mandate debit, and an
 * insurance flow that saves a proposal, confirms a quote and issues a policy. Property names use
 * snake_case on the payment side and camelCase on the insurance side. The classes hold no logic,
 * share no state and need no call order. Most classes exist only to nest inside a parent. The
 * outermost shapes are the requests (Juspay_Req_Struct, SaveProposalReq, IssueQuote_Req,
 * IssuePolicyReq) and the replies (GetOrderResp, JusPay_Failure_Resp_Struct, SavePropResp,
 * IssueQuote_Resp, IssuePolicyResp, ResponseBody).
 */
using System.Collections.Generic;

namespace Juspay_AutoDebit
{
    /// <summary>
    /// Gateway-side result nested in GetOrderResp. Every field here is a string, debit_amount
    /// included, so that amount arrives as text and must be parsed before any arithmetic, unlike
    /// the double amounts on GetOrderResp.
    /// </summary>
    public class PaymentGatewayResponse_1
    {
        public string resp_code { get; set; }
        public string rrn { get; set; }
        public string created { get; set; }
        public string epg_txn_id { get; set; }
        public string resp_message { get; set; }
        public string auth_id_code { get; set; }
        public string txn_id { get; set; }
        public string debit_amount { get; set; }
        public string network_error_message { get; set; }
        public string network_error_code { get; set; }
    }
    public class PaymentLinks_1
    {
        public string iframe { get; set; }
        public string web { get; set; }
        public string mobile { get; set; }
    }

    /// <summary>
    /// Order status result, with the order's amounts held as doubles and its status held twice:
    /// status_id as a number and status as text.
    /// </summary>
    public class GetOrderResp
    {
        public string customer_email { get; set; }
        public string customer_phone { get; set; }
        public string customer_id { get; set; }
        /// <summary>
        /// An int holds only whole numbers, so only a whole-number status code fits here; the
        /// textual form of the status lives in status.
        /// </summary>
        public int status_id { get; set; }
        public string status { get; set; }
        public string id { get; set; }
        public string merchant_id { get; set; }
        /// <summary>
        /// Declared as double, like max_amount in Mandate_1, so fractional amounts bind.
        /// </summary>
        public double amount { get; set; }
        public string currency { get; set; }
        public string order_id { get; set; }
        public string date_created { get; set; }
        public string return_url { get; set; }
        public string product_id { get; set; }
        /// <summary>
        /// Holds three link strings for iframe, web and mobile, and stays null unless the block is
        /// set.
        /// </summary>
        public PaymentLinks_1 payment_links { get; set; }
        public string udf1 { get; set; }
        public string udf2 { get; set; }
        public string udf3 { get; set; }
        public string udf4 { get; set; }
        public string udf5 { get; set; }
        public string udf6 { get; set; }
        public string udf7 { get; set; }
        public string udf8 { get; set; }
        public string udf9 { get; set; }
        public string udf10 { get; set; }
        public string txn_id { get; set; }
        public string payment_method_type { get; set; }
        public string auth_type { get; set; }
        public Card card { get; set; }
        public string payment_method { get; set; }
        public bool refunded { get; set; }
        public double amount_refunded { get; set; }
        public double effective_amount { get; set; }
        public Mandate_1 mandate { get; set; }
        /// <summary>
        /// resp_code, resp_message and resp_category are object, so each keeps whatever value the
        /// parser produces, including null, with no conversion to string.
        /// </summary>
        public object resp_code { get; set; }
        public object resp_message { get; set; }
        public string bank_error_code { get; set; }
        public string bank_error_message { get; set; }
        public string txn_uuid { get; set; }
        /// <summary>
        /// txn_id, txn_uuid, gateway_id and currency appear both here and in TxnDetail_1, so a
        /// change to one shape may need the same change in the other.
        /// </summary>
        public TxnDetail_1 txn_detail { get; set; }
        public PaymentGatewayResponse_1 payment_gateway_response { get; set; }
        public int gateway_id { get; set; }
        public Metadata_1 metadata { get; set; }
        public string gateway_reference_id { get; set; }
        /// <summary>
        /// Each element stays untyped; nothing in these classes reads its members.
        /// </summary>
        public List<object> offers { get; set; }
        public double maximum_eligible_refund_amount { get; set; }
        /// <summary>
        /// Declared as double, like the other amount fields, so fractional amounts bind.
        /// </summary>
        public double amount_debited { get; set; }
        public object resp_category { get; set; }
    }
    /// <summary>
    /// Per-transaction detail. net_amount and txn_amount are doubles, while surcharge_amount,
    /// tax_amount, offer_deduction_amount and error_code are object, so those may be null or any
    /// type.
    /// </summary>
    public class TxnDetail_1
    {
        public string txn_id { get; set; }
        public string order_id { get; set; }
        public string status { get; set; }
        public object error_code { get; set; }
        public double net_amount { get; set; }
        public object surcharge_amount { get; set; }
        public object tax_amount { get; set; }
        public double txn_amount { get; set; }
        public object offer_deduction_amount { get; set; }
        public int gateway_id { get; set; }
        public string currency { get; set; }
        public Metadata_1 metadata { get; set; }
        public bool express_checkout { get; set; }
        public bool redirect { get; set; }
        public string txn_uuid { get; set; }
        public string gateway { get; set; }
        public string error_message { get; set; }
        public string txn_object_type { get; set; }
        public string source_object { get; set; }
        public string source_object_id { get; set; }
        public string created { get; set; }
        public string txn_flow_type { get; set; }
        public bool is_cvv_less_txn { get; set; }
    }

    /// <summary>
    /// Request to issue a policy. proposalNumber is the same key that SavePropResp, IssueQuote_Req
    /// and IssueQuote_Resp carry.
    /// </summary>
    public class IssuePolicyReq
    {
        public string branchCode { get; set; }
        public string productCode { get; set; }
        public string proposalNumber { get; set; }
        public string roleCode { get; set; }
    }

    public class PolicyStatus_1
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Response_2, Response1 and Response_1 share the code and message fields but differ in
    /// messages: a list of Message_3 without messageType, a list of Message1 with it, or an untyped
    /// object.
    /// </summary>
    public class Response_2
    {
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
        public List<Message_3> messages { get; set; }
    }

    public class Message_3
    {
        public string messageCode { get; set; }
        public string messageDescription { get; set; }
    }

    /// <summary>
    /// Issue result with policyNumber and its inception and expiry dates. The dates are strings, so
    /// no date parsing happens when the reply is read.
    /// </summary>
    public class IssuePolicyResp
    {
        public string policyNumber { get; set; }
        public string proposalNumber { get; set; }
        public string policyInceptionDate { get; set; }
        public string policyExpiryDate { get; set; }
        public PolicyStatus_1 policyStatus { get; set; }
        public Response_2 response { get; set; }
    }

    /// <summary>
    /// confirmFlag is a string, not a bool, so the flag goes out as whatever text the caller sets.
    /// </summary>
    public class IssueQuote_Req
    {
        public string confirmFlag { get; set; }
        public string proposalNumber { get; set; }
        public string remarks { get; set; }
    }

    /// <summary>
    /// One member's status entry inside IssueQuote_Resp. It nests a MemberStatus of its own, so the
    /// shape is recursive and the chain ends where memberStatus is null. It also carries name and
    /// value directly, so the same class serves both as the member entry and as its inner status
    /// pair.
    /// </summary>
    public class MemberStatus
    {
        public string memberCode { get; set; }
        public string memberName { get; set; }
        public MemberStatus memberStatus { get; set; }
        public MemberSubStatus memberSubStatus { get; set; }
        public object memberNextSubStatus { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }

    public class MemberSubStatus
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// PolicyStatus, PolicySubStatus, MemberSubStatus, PolicyStatus_1 and PremiumDetail are
    /// identical name/value string pairs kept as separate classes.
    /// </summary>
    public class PolicyStatus
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class PolicySubStatus
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class Message1
    {
        public string messageCode { get; set; }
        public string messageType { get; set; }
        public string messageDescription { get; set; }
    }

    public class Response1
    {
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
        public List<Message1> messages { get; set; }
    }

    public class IssueQuote_Resp
    {
        public string proposalNumber { get; set; }
        public PolicyStatus policyStatus { get; set; }
        public PolicySubStatus policySubStatus { get; set; }
        public List<MemberStatus> memberStatus { get; set; }
        public Response1 response { get; set; }
    }

    public class ErrorInfo
    {
        public string category { get; set; }
        public string request_id { get; set; }
        public string developer_message { get; set; }
        public string user_message { get; set; }
        public string code { get; set; }
    }

    /// <summary>
    /// Failure reply shape: status, error_message and the numeric status_id sit at the top level,
    /// and error_info carries the detail, with separate developer and user messages.
    /// </summary>
    public class JusPay_Failure_Resp_Struct
    {
        public string status { get; set; }
        public string error_message { get; set; }
        public int status_id { get; set; }
        public ErrorInfo error_info { get; set; }
    }
    /// <summary>
    /// Debit request against a mandate. merchant_id and mandate_id sit at the top level beside
    /// format, and the order block says what is charged and to which customer.
    /// </summary>
    public class Juspay_Req_Struct
    {
        public Order order { get; set; }
        public string merchant_id { get; set; }
        public string mandate_id { get; set; }
        public string format { get; set; }
    }
    /// <summary>
    /// Order block of the debit against a mandate. amount is a string so "1.00" goes out as written.
    /// </summary>
    public class Order
    {
        public string order_id { get; set; }
        public string amount { get; set; }
        public string customer_id { get; set; }
    }
    /// <summary>
    /// Outcome summary that puts insurance results (proposalNumber, policyNubmer) beside
    /// autoDebitStatus from the debit.
    /// </summary>
    public class ResponseBody
    {
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
        public string responseSource { get; set; }
        public string proposalNumber { get; set; }
        public string autoDebitStatus { get; set; }
        public string policyNubmer { get; set; }
    }

    public class BasicdetailAttribute
    {
        /// <summary>
        /// Has only a getter, which builds a new empty list on every read. Callers cannot set it,
        /// and items added to a returned list are gone on the next read.
        /// </summary>
        public List<object> multisetAttribute
        {
            get
            {
               return new List<object> ();
            }
        }
            
        public string name { get; set; }
        public string value { get; set; }
    }
    /// <summary>
    /// Save-proposal request. Only roleCode, flag, policyTermUnit, proposalNumber and
    /// basicdetailAttribute can be set. Every other string property always returns string.Empty,
    /// and every other list property returns a fresh empty list, so those fields always read as
    /// empty.
    /// </summary>
    public class SaveProposalReq
    {
        public string roleCode { get; set; }
        public string flag { get; set; }

        /// <summary>
        /// No setter exists, so a value for productCode can only come from changing this getter.
        /// The same holds for each string property below that returns string.Empty.
        /// </summary>
        public string productCode
        {
            get
            {
                return string.Empty;
            }
        }
        public string policyTermUnit { get; set; }
        public string policyInceptionDate
        {
            get
            {
                return string.Empty;
            }
        }
        public string policyStatus
        {
            get
            {
                return string.Empty;
            }
        }
        public string premiumDepositMode
        {
            get
            {
                return string.Empty;
            }
        }
        public string premiumFrequency
        {
            get
            {
                return string.Empty;
            }
        }
        public string proposalNumber { get; set; }
        public string policyNumber
        {
            get
            {
                return string.Empty;
            }
        }
        public string policyExpiryDate
        {
            get
            {
                return string.Empty;
            }
        }
        public string policyTerm
        {
            get
            {
                return string.Empty;
            }
        }
        public string baseCurrencyRate
        {
            get
            {
                return string.Empty;
            }
        }
        public string baseCurrency
        {
            get
            {
                return string.Empty;
            }
        }
        public string premiumCurrencyRate
        {
            get
            {
                return string.Empty;
            }
        }
        public string premiumCurrency
        {
            get
            {
                return string.Empty;
            }
        }
        public string entityType
        {
            get
            {
                return string.Empty;
            }
        }
        public List<BasicdetailAttribute> basicdetailAttribute { get; set; }
        /// <summary>
        /// A new list is created on each read, so two reads return different objects and an item
        /// added to one is not there the next time. The same applies to relations, members,
        /// documents and notes.
        /// </summary>
        public List<object> paymentInfo { get
            {
                return new List<object> ();

            }
        }
        public List<object> relations { get
            {
                return new List<object> ();
            }
        }
        public List<object> members { get
            {
                return new List<object> ();
            }
        }
        public List<object> documents { get
            {
                return new List<object> ();
            }
        }
        public List<object> notes { get
            {
                return new List<object> ();
            }
        }
    }

    /// <summary>
    /// attributeValue is object, so one Attributes type can carry text, numbers or nested values
    /// under attributeName.
    /// </summary>
    public class Attributes
    {
        public string attributeName { get; set; }
        public object attributeValue { get; set; }
    }
    /// <summary>
    /// Party record inside SavePropResp. Fields typed object, such as middleName, citizenshipId and
    /// company, accept null or any type. Contact and party data come as lists of ContactDetail and
    /// PartyDetail.
    /// </summary>
    public class Member
    {
        public string indvOrOrg { get; set; }
        public string partyCode { get; set; }
        public string initial { get; set; }
        public string firstName { get; set; }
        public object middleName { get; set; }
        public string lastName { get; set; }
        public object otherName { get; set; }
        public object businessName { get; set; }
        public string dateofBirth { get; set; }
        public object citizenshipId { get; set; }
        public string sex { get; set; }
        public string nationality { get; set; }
        public string occupation { get; set; }
        public object parentPartyCode { get; set; }
        public object effectiveDate { get; set; }
        public object company { get; set; }
        public string fullName { get; set; }
        public string partyStatus { get; set; }
        public List<ContactDetail> contactDetails { get; set; }
        public List<PartyDetail> partyDetails { get; set; }
    }
    /// <summary>
    /// One numbered group of attributes. setNo is a string, and nothing here stops two sets from
    /// holding the same attributeName.
    /// </summary>
    public class MultiSetAttribute
    {
        public string setNo { get; set; }
        public List<Attributes> attributes { get; set; }
    }


    /// <summary>
    /// PartyDetail and ContactDetail have the same shape: a single Attributes pair plus a list of
    /// numbered attribute sets.
    /// </summary>
    public class PartyDetail
    {
        public Attributes attributes { get; set; }
        public List<MultiSetAttribute> multiSetAttribute { get; set; }
    }

    public class ContactDetail
    {
        public Attributes attributes { get; set; }
        public List<MultiSetAttribute> multiSetAttribute { get; set; }
    }


    /// <summary>
    /// Reached from SavePropResp through pemiumDetails. Each PremiumDetail is a name/value string
    /// pair, so premium figures arrive as text.
    /// </summary>
    public class PemiumDetails
    {
        public List<PremiumDetail> premiumDetails { get; set; }
    }

    public class PremiumDetail
    {
        public string name { get; set; }
        public string value { get; set; }
    }


    public class Response_1
    {
        public string responseCode { get; set; }
        public string responseMessage { get; set; }
        public object messages { get; set; }
    }


    /// <summary>
    /// Save-proposal reply. policyNumber, crossSellReferenceNumber and issueQuoteResponse are
    /// object, so each may be null or any type, and the quote validity dates are strings.
    /// </summary>
    public class SavePropResp
    {
        public string proposalNumber { get; set; }
        public object policyNumber { get; set; }
        public string policyStatus { get; set; }
        public string proposerPartyCode { get; set; }
        public string productName { get; set; }
        public string productCode { get; set; }
        public string lineOfBusiness { get; set; }
        public string policyTenure { get; set; }
        public string sourceName { get; set; }
        public string planCode { get; set; }
        public object crossSellReferenceNumber { get; set; }
        public string quoteValidStartDate { get; set; }
        public string quoteValidEndDate { get; set; }
        public PemiumDetails pemiumDetails { get; set; }
        public object issueQuoteResponse { get; set; }
        public List<Member> members { get; set; }
        public Response_1 response { get; set; }
    }
}
