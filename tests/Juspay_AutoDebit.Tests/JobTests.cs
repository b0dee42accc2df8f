/*
 * Tests that the gateway, proposal, quote and policy model classes map to and from JSON through
 * Newtonsoft.Json. Each reply test parses a literal JSON string into a response type and follows
 * nested objects and arrays down to single fields. Each request test serializes an object, parses
 * the text back into a JObject and checks keys by their JSON names, so a renamed or retyped
 * property fails the test. The tests share no state and can run in any order.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Juspay_AutoDebit.Tests
{
    public class JobTests
    {
        [Fact]
        public void OrderStatusReplyIsRead()
        {
            // The reply has a `payment_links` at the top level and another under `metadata` with
            // different URLs. Asserts 49 and 51 show that each is read into its own object.
            var json = @"{""order_id"":""o1"",""status"":""CHARGED"",""amount"":2.5,
                ""card"":{""last_four_digits"":""1111"",""using_token"":true},
                ""mandate"":{""mandate_id"":""m1"",""max_amount"":5000.5,""revokable_by_customer"":true},
                ""txn_detail"":{""txn_id"":""t1"",""txn_amount"":2.5,""metadata"":{""payment_channel"":""WEB""}},
                ""payment_gateway_response"":{""rrn"":""r1""},
                ""payment_links"":{""web"":""https://pay/o1""},
                ""metadata"":{""webhook_url"":""https://hook"",""payment_links"":{""web"":""https://meta/o1""}}}";

            // All nested types (`card`, `mandate`, `txn_detail` with its own `metadata`) come from
            // this one call.
            var resp = JsonConvert.DeserializeObject<GetOrderResp>(json);

            Assert.Equal("o1", resp.order_id);
            Assert.Equal(2.5, resp.amount);
            Assert.Equal("1111", resp.card.last_four_digits);
            Assert.True(resp.card.using_token);
            Assert.Equal("m1", resp.mandate.mandate_id);
            Assert.Equal(5000.5, resp.mandate.max_amount);
            Assert.True(resp.mandate.revokable_by_customer);
            Assert.Equal("t1", resp.txn_detail.txn_id);
            Assert.Equal(2.5, resp.txn_detail.txn_amount);
            Assert.Equal("WEB", resp.txn_detail.metadata.payment_channel);
            Assert.Equal("r1", resp.payment_gateway_response.rrn);
            Assert.Equal("https://pay/o1", resp.payment_links.web);
            Assert.Equal("https://hook", resp.metadata.webhook_url);
            Assert.Equal("https://meta/o1", resp.metadata.payment_links.web);
        }

        [Fact]
        public void GatewayFailureReplyIsRead()
        {
            // A failure reply carries a negative `status_id` and an `error_info` object in place
            // of order fields.
            var json = @"{""status"":""error"",""error_message"":""Bad"",""status_id"":-1,
                ""error_info"":{""code"":""E01"",""user_message"":""Try again""}}";

            var resp = JsonConvert.DeserializeObject<JusPay_Failure_Resp_Struct>(json);

            // `status_id` must read as the number -1 for this equality to hold.
            Assert.Equal(-1, resp.status_id);
            Assert.Equal("E01", resp.error_info.code);
            Assert.Equal("Try again", resp.error_info.user_message);
        }

        [Fact]
        public void MandateDebitBodyIsWritten()
        {
            var req = new Juspay_Req_Struct
            {
                order = new Order { order_id = "o1", amount = "1.00", customer_id = "c1" },
                merchant_id = "mer",
                mandate_id = "m1",
                format = "json"
            };

            // Reparsing the text checks the JSON as written, including key names and token types.
            var body = JObject.Parse(JsonConvert.SerializeObject(req));

            Assert.Equal("o1", (string)body["order"]["order_id"]);
            // `amount` was set as the string "1.00". This check fails if the property is written
            // as a JSON number, which would not keep the "1.00" text asserted next.
            Assert.Equal(JTokenType.String, body["order"]["amount"].Type);
            Assert.Equal("1.00", (string)body["order"]["amount"]);
            Assert.Equal("c1", (string)body["order"]["customer_id"]);
            Assert.Equal("m1", (string)body["mandate_id"]);
        }

        [Fact]
        public void SaveProposalBodyIsWritten()
        {
            var req = new SaveProposalReq
            {
                roleCode = "R",
                proposalNumber = "P1",
                basicdetailAttribute = new List<BasicdetailAttribute> { new BasicdetailAttribute { name = "n", value = "v" } }
            };

            // `productCode`, `entityType`, `members` and `paymentInfo` are never set on `req`, so
            // the checks below test what the class writes for them by default.
            var body = JObject.Parse(JsonConvert.SerializeObject(req));

            Assert.Equal("R", (string)body["roleCode"]);
            Assert.Equal("P1", (string)body["proposalNumber"]);
            // Unset string properties are expected as empty strings here, not null or missing.
            Assert.Equal("", (string)body["productCode"]);
            Assert.Equal("", (string)body["entityType"]);
            // Unset lists are expected as empty arrays. A null list would fail the `JArray` cast
            // or `Assert.Empty`.
            Assert.Empty((JArray)body["members"]);
            Assert.Empty((JArray)body["paymentInfo"]);
            // The single entry added in the initializer sits at index 0.
            var attribute = body["basicdetailAttribute"][0];
            Assert.Equal("n", (string)attribute["name"]);
            Assert.Equal("v", (string)attribute["value"]);
            // The entry's `multisetAttribute` was not set, yet it must still appear as an empty
            // array.
            Assert.Empty((JArray)attribute["multisetAttribute"]);
        }

        [Fact]
        public void SaveProposalReplyIsRead()
        {
            // `policyNumber` is null in the reply and is not asserted. The test only needs it to
            // parse.
            var json = @"{""proposalNumber"":""P1"",""policyNumber"":null,
                ""pemiumDetails"":{""premiumDetails"":[{""name"":""total"",""value"":""100""}]},
                ""members"":[{""firstName"":""Asha"",
                    ""contactDetails"":[{""attributes"":{""attributeName"":""mobile"",""attributeValue"":""999""}}],
                    ""partyDetails"":[{""attributes"":{""attributeName"":""height"",""attributeValue"":170},
                        ""multiSetAttribute"":[{""setNo"":""1"",""attributes"":[{""attributeName"":""nomineeName"",""attributeValue"":""Asha""}]}]}]}],
                ""response"":{""responseCode"":""200""}}";

            var resp = JsonConvert.DeserializeObject<SavePropResp>(json);

            Assert.Equal("P1", resp.proposalNumber);
            Assert.Equal("100", resp.pemiumDetails.premiumDetails[0].value);
            // The first member holds both the contact and the party details checked below.
            var member = resp.members[0];
            Assert.Equal("mobile", member.contactDetails[0].attributes.attributeName);
            Assert.Equal("999", member.contactDetails[0].attributes.attributeValue);
            Assert.Equal("height", member.partyDetails[0].attributes.attributeName);
            var set = member.partyDetails[0].multiSetAttribute[0];
            Assert.Equal("1", set.setNo);
            Assert.Equal("nomineeName", set.attributes[0].attributeName);
            Assert.Equal("Asha", set.attributes[0].attributeValue);
            Assert.Equal("200", resp.response.responseCode);
        }

        [Fact]
        public void ConfirmQuoteIsWrittenAndItsReplyRead()
        {
            // One test covers both directions for the quote call: a serialized request, then a
            // parsed reply.
            var body = JObject.Parse(JsonConvert.SerializeObject(
                new IssueQuote_Req { confirmFlag = "Y", proposalNumber = "P1", remarks = "ok" }));
            Assert.Equal("Y", (string)body["confirmFlag"]);
            Assert.Equal("P1", (string)body["proposalNumber"]);

            // `memberStatus` is an array, and each entry holds its own `memberStatus` object with
            // a nested `memberSubStatus`. Asserts 154 and 155 walk that path.
            var json = @"{""proposalNumber"":""P1"",""policyStatus"":{""name"":""QUOTE""},""policySubStatus"":{""value"":""2""},
                ""memberStatus"":[{""memberCode"":""M1"",""memberStatus"":{""name"":""ACTIVE"",""memberSubStatus"":{""value"":""A""}}}],
                ""response"":{""responseCode"":""200"",""messages"":[{""messageType"":""INFO""}]}}";

            var resp = JsonConvert.DeserializeObject<IssueQuote_Resp>(json);

            Assert.Equal("QUOTE", resp.policyStatus.name);
            Assert.Equal("2", resp.policySubStatus.value);
            Assert.Equal("M1", resp.memberStatus[0].memberCode);
            Assert.Equal("ACTIVE", resp.memberStatus[0].memberStatus.name);
            Assert.Equal("A", resp.memberStatus[0].memberStatus.memberSubStatus.value);
            Assert.Equal("INFO", resp.response.messages[0].messageType);
        }

        [Fact]
        public void IssuePolicyIsWrittenAndItsReplyRead()
        {
            // `branchCode` and `roleCode` are set but not asserted. Only the product and proposal
            // keys are checked.
            var body = JObject.Parse(JsonConvert.SerializeObject(
                new IssuePolicyReq { branchCode = "B", productCode = "PC", proposalNumber = "P1", roleCode = "R" }));
            Assert.Equal("PC", (string)body["productCode"]);
            Assert.Equal("P1", (string)body["proposalNumber"]);

            // The messages entry carries only `messageCode` and `messageDescription`, and only the
            // description is checked.
            var json = @"{""policyNumber"":""POL1"",""policyStatus"":{""name"":""ISSUED""},
                ""response"":{""responseCode"":""200"",""messages"":[{""messageCode"":""M"",""messageDescription"":""done""}]}}";

            var resp = JsonConvert.DeserializeObject<IssuePolicyResp>(json);

            Assert.Equal("POL1", resp.policyNumber);
            Assert.Equal("ISSUED", resp.policyStatus.name);
            Assert.Equal("done", resp.response.messages[0].messageDescription);
        }

        [Fact]
        public void ServiceReplyIsWritten()
        {
            // `ResponseBody` is the one type tested only as output, with the keys read back by
            // their exact names.
            var body = JObject.Parse(JsonConvert.SerializeObject(
                new ResponseBody { responseCode = "200", autoDebitStatus = "CHARGED", policyNubmer = "POL1" }));

            Assert.Equal("200", (string)body["responseCode"]);
            Assert.Equal("CHARGED", (string)body["autoDebitStatus"]);
            // The key is checked with the spelling `policyNubmer`, so renaming the property
            // changes the JSON key and fails this assert.
            Assert.Equal("POL1", (string)body["policyNubmer"]);
        }
    }
}
