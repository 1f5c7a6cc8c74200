/*
 * Loads and changes the tip on an existing order. The constructor starts RefreshTipData in the
 * background, which fetches the tip, converts it to a choice key and pushes it or an error to the
 * weakly held view on the main thread. UpdateTipAmount sends a chosen key to the backend, with the
 * key "0.0" marking a cash tip. Both paths turn backend errors into ChangeTipErrorInfo, which
 * offers live chat when any error is a ReducingTip error.
 */
using DallaNix.Model.Json;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
    public class SelfHelpChangeTipPresenter : ISelfHelpChangeTipPresenter
    {
        private System.WeakReference<ISelfHelpChangeTipView> _viewRef;
        private int _orderId;

        public SelfHelpChangeTipPresenter(ISelfHelpChangeTipView view, int orderId)
        {
            _viewRef = new System.WeakReference<ISelfHelpChangeTipView>(view);
            _orderId = orderId;

            RefreshTipData();
        }

        public async Task<ChangeTipResult> UpdateTipAmount(string tipChoice)
        {
            double tipAmount = TipAndServiceChargePresenter.GetAmountForTipChoice(tipChoice);
            bool isCashTip = tipChoice == "0.0";
            ChangeTipResponse response = await BSClient.Instance.BSService.ChangeOrderTip(_orderId, isCashTip, tipAmount);

            // Success requires a response; any listed error turns it into a failure carrying the
            // error info.
            var result = new ChangeTipResult { Succeeded = response != null };
            if (response?.errors != null && response.errors.Any())
            {
                result.Succeeded = false;
                result.ErrorInfo = GetChangeTipErrorInfo(response.errors);
            }

            return result;
        }

        enum ChangeTipErrors
        {
            ReducingTip = 15
        }

        private bool ErrorNeedsLiveChat(ChangeOrderErrorResponse error)
        {
            return error.code == (int)ChangeTipErrors.ReducingTip;
        }

        /// <summary>
        /// Concatenates every error message with a trailing space and enables live chat if any
        /// error needs it. That switches the buttons to a live-chat prompt with a dismiss option;
        /// otherwise there is a single OK. Null errors yield the plain OK variant.
        /// </summary>
        private ChangeTipErrorInfo GetChangeTipErrorInfo(ChangeOrderErrors errors)
        {
            ChangeTipErrorInfo errorInfo = new ChangeTipErrorInfo();
            if (errors != null)
            {
                foreach (var error in errors)
                {
                    errorInfo.ShowLiveChatButton |= ErrorNeedsLiveChat(error);
                    errorInfo.ErrorMessage += error.message + " ";
                }
            }

            if (errorInfo.ShowLiveChatButton)
            {
                errorInfo.AffirmButtonText = "START LIVE CHAT";
                errorInfo.DismissButtonText = "Never Mind";
            }
            else
            {
                errorInfo.AffirmButtonText = "OK";
            }
            return errorInfo;
        }

        private void RefreshTipData()
        {
            SafeTask.Run(async () =>
            {
                ChangeTipResponse response = await BSClient.Instance.BSService.GetOrderTip(_orderId);
                if (_viewRef.TryGetTarget(out var view))
                {
                    // Success needs IsSuccess and an empty error list; a null response takes the
                    // error branch.
                    if (response?.IsSuccess == true && !response.errors.Any())
                    {
                        DebugEx.Assert(response.tipChoices != null);
                        var filteredTipChoices = TipAndServiceChargePresenter.FormatOptions(response.tipChoices);
                        string tipAmountAsChoiceKey = null;
                        if (response.isCashTip)
                        {
                            // A cash tip maps to the "0.0" choice key, the same one
                            // UpdateTipAmount treats as cash. Other tips are converted from the
                            // amount.
                            tipAmountAsChoiceKey = "0.0";
                        }
                        else
                        {
                            tipAmountAsChoiceKey = TipAndServiceChargePresenter.GetChoiceStringForTipAmount(response.tip);
                        }

                        BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                        {
                            view.UpdateTipData(response.subtotal, tipAmountAsChoiceKey, filteredTipChoices);
                        });
                        
                    }
                    else
                    {
                        BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                        {
                            // response may be null here, so null errors are passed on and get the
                            // generic OK dialog.
                            view.ShowErrors(GetChangeTipErrorInfo(response?.errors));
                        });
                        
                    }
                }
            }, nameof(RefreshTipData)).ConfigureAwait(true);
        }
    }
}
