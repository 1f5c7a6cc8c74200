/*
 * Static helpers for the live chat entry flow. They turn a self-help action into a subject line
 * and a set of routing tags, read the signed-in account's name, email and phone, and ask the
 * backend which chat provider is configured. The short subject overload knows only the membership
 * action, while the longer one covers order and pickup actions. Unlisted actions give an empty
 * subject, but the tag method throws on them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    public static class LiveChatLandingPresenter
    {
        /// <summary>
        /// Any action other than UnlimitedMembership gives an empty string.
        /// </summary>
        public static string GetSelfHelpContextString(SelfHelpAction selfHelpAction)
        {
            if (selfHelpAction == SelfHelpAction.UnlimitedMembership)
            {
                return "Unlimited Membership";
            }

            return String.Empty;
        }

        /// <summary>
        /// Order-related actions produce a sentence naming restaurantName, and None and
        /// HelpSomethingElse share the generic sentence. Unlisted actions such as CancelOrder,
        /// HelpUnlimited and HelpAnotherIssue fall to the default and return an empty string.
        /// </summary>
        public static string GetSelfHelpContextString(
            SelfHelpAction selfHelpAction, bool orderDelivered, string restaurantName)
        {
            switch (selfHelpAction)
            {
            case SelfHelpAction.None:
            case SelfHelpAction.HelpSomethingElse:
                return StringHelper.FormatEx("My order from {0}", restaurantName);
                
            case SelfHelpAction.MissingItems:
                return StringHelper.FormatEx("My order from {0} was missing items", restaurantName);

            case SelfHelpAction.ItemsMadeIncorrectly:
                return StringHelper.FormatEx("My order from {0} had items made incorrectly", restaurantName);
                
            case SelfHelpAction.PoorQuality:
                return StringHelper.FormatEx("My order from {0} had poor food quality", restaurantName);

            case SelfHelpAction.PromoCodeNotApplied:
                return StringHelper.FormatEx("The promo code did not apply to my order from {0}", restaurantName);

            case SelfHelpAction.ArrivedLate:
                return StringHelper.FormatEx("My order from {0} arrived late", restaurantName);

            case SelfHelpAction.NeverArrived:
                return StringHelper.FormatEx("My order from {0} never arrived", restaurantName);

            case SelfHelpAction.ReportDriverIssue:
                // This format has no placeholder, so the restaurant name does not appear.
                return StringHelper.FormatEx("I'd like to report a driver issue", restaurantName);

            case SelfHelpAction.OrderNotReadyOnTime:
                return StringHelper.FormatEx("My order from {0} was not ready on time", restaurantName);

            case SelfHelpAction.OrderNotThere:
                return StringHelper.FormatEx("My order from {0} was not there", restaurantName);

            case SelfHelpAction.WhyOrderCanceled:
                return StringHelper.FormatEx("Why was my order from {0} canceled", restaurantName);

            case SelfHelpAction.CheckOrderStatus:
                return StringHelper.FormatEx("Check the status for my ongoing order from {0}", restaurantName);

            case SelfHelpAction.ModifyOrder:
                return StringHelper.FormatEx("Modify my ongoing order from {0}", restaurantName);

            case SelfHelpAction.ChangeAddress:
                return StringHelper.FormatEx("Change delivery address for my ongoing order from {0}", restaurantName);
                
            case SelfHelpAction.ChangeTip:
                return StringHelper.FormatEx("Change the tip for my ongoing order from {0}", restaurantName);

            case SelfHelpAction.ChangePaymentMethod:
                return StringHelper.FormatEx("Change the payment method for my ongoing order from {0}", restaurantName);

            case SelfHelpAction.UnlimitedMembership:
                return "Unlimited Membership";

            default:
                return String.Empty;
            }
        }

        /// <summary>
        /// Returns an empty list for None, HelpSomethingElse and HelpAnotherIssue. The driver issue
        /// and the two pickup delay and not-there cases get two tags, and the other listed actions
        /// get one. The list starts with capacity 1 and grows for the two-tag cases. Some tags are
        /// shared: ArrivedLate and OrderNotReadyOnTime both give order_delay, with pickup adding
        /// pick-up, and CancelOrder and WhyOrderCanceled both give cancellation.
        /// </summary>
        public static IList<string> GetTagsFromSelfHelpAction(SelfHelpAction selfHelpAction)
        {
            List<string> result = new List<string>(1);

            switch (selfHelpAction)
            {
#region Order Tags

            case SelfHelpAction.CheckOrderStatus:
                result.Add("order_status");
                break;

            case SelfHelpAction.ModifyOrder:
                result.Add("order_modification");
                break;

            case SelfHelpAction.ChangeAddress:
                result.Add("address_issues");
                break;

            case SelfHelpAction.CancelOrder:
                result.Add("cancellation");
                break;

            case SelfHelpAction.ChangeTip:
                result.Add("tip_inquiry");
                break;

            case SelfHelpAction.ChangePaymentMethod:
                result.Add("payment_method");
                break;

            case SelfHelpAction.MissingItems:
                result.Add("missing_item");
                break;

            case SelfHelpAction.ItemsMadeIncorrectly:
                result.Add("incorrect_order");
                break;

            case SelfHelpAction.PoorQuality:
                result.Add("food_quality_issue");
                break;

            case SelfHelpAction.PromoCodeNotApplied:
                result.Add("coupon_issue");
                break;

            case SelfHelpAction.ArrivedLate:
                result.Add("order_delay");
                break;

            case SelfHelpAction.NeverArrived:
                result.Add("order_not_received");
                break;

            case SelfHelpAction.ReportDriverIssue:
                result.Add("driver");
                result.Add("driver_complaint");
                break;

#endregion

#region Unlimited Tags

            case SelfHelpAction.UnlimitedMembership:
            case SelfHelpAction.HelpUnlimited:
                result.Add("unlimited");
                break;

#endregion

#region Pick Up Tags

            case SelfHelpAction.OrderNotReadyOnTime:
                result.Add("order_delay");
                result.Add("pick-up");
                break;

                case SelfHelpAction.OrderNotThere:
                result.Add("order_not_received");
                result.Add("pick-up");
                break;

                case SelfHelpAction.WhyOrderCanceled:
                result.Add("cancellation");
                break;

#endregion

                case SelfHelpAction.None:
                case SelfHelpAction.HelpSomethingElse:
                case SelfHelpAction.HelpAnotherIssue:
                break;

            // Any action missing from the cases above throws, so a new action must be handled here
            // before it reaches this method.
            default:
                throw new ArgumentOutOfRangeException("selfHelpAction", selfHelpAction, "Unexpected self-help action");
            }
            return result;
        }

        /// <summary>
        /// The values are read straight from the data service at call time.
        /// </summary>
        public static void GetAccountInfo(out string name, out string email, out string phoneNumber)
        {
            name = BSClient.Instance.DataService.UserName;
            email = BSClient.Instance.DataService.Email;
            phoneNumber = BSClient.Instance.DataService.Phone;
        }

        /// <summary>
        /// True only when the config text exactly equals the expected provider name. The comparison
        /// is ordinal and case-sensitive, so a null or differently cased response gives false.
        /// </summary>
        public static async Task<bool> GetKustomerFeatureFlagEnabled()
        {
            var responseText = await BSClient.Instance.BSService.GetLiveChatConfig();

            return string.Equals("kustomer", responseText);
        }
    }
}
