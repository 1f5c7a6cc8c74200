/*
 * Supplies the welcome screen's cobrand message by formatting a fixed name into the upgrade
 * notice, and registers no message subscriptions.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public class WelcomePresenter : BasePresenter, IWelcomePresenter
    {
        #region public instance methods
        public string GetCobrandMessage()
        {
            return StringHelper.FormatEx("{0} is now powered by DallaNix! " +
                "We have upgraded your account so you may log in as usual.", "<CobrandNamePlaceholder>");
        }
        #endregion /* public instance methods */

        #region Subscriptions
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            // Returns null, not an empty list, because this presenter has nothing to subscribe to.
            return null;
        }
        #endregion
    }
}
