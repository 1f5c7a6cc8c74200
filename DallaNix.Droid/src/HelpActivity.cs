/*
 * Base activity for help screens whose action bar and back navigation depend on one flag saying
 * whether the screen was opened as the self-help root. CreateIntent writes the flag as an intent
 * extra, LoadHostedView reads it back, and the dismiss button and backward transition both branch
 * on it.
 */
using Android.Content;

namespace DallaNix.Droid
{
    public abstract class HelpActivity : ActionBarActivity
    {
        protected const string IsSelfHelpRootIntentExtraName = "IsSelfHelpRoot";

        private bool _isSelfHelpRoot;

        public static Intent CreateIntent<TargetActivity>(
            Context context,
            bool isSelfHelpRoot = false)
        {
            var intent = new Intent(context, typeof(TargetActivity));
            // The extra is always written here, so the false default used when reading applies
            // only to intents built some other way.
            intent.PutExtra(IsSelfHelpRootIntentExtraName, isSelfHelpRoot);

            return intent;
        }

        public bool IsSelfHelpRoot => _isSelfHelpRoot;

        protected override void ConfigureActionBarTheme()
        {
            ActionBarTheme = ActionBarTheme.NoDivider;
        }

        /// <summary>
        /// A root screen shows Close, and any other screen shows Back.
        /// </summary>
        protected override ActionBarDismissButtonMode DismissButtonMode =>
            _isSelfHelpRoot ?
                ActionBarDismissButtonMode.Close :
                ActionBarDismissButtonMode.Back;

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions()
        {
            // A root screen leaves with a vertical transition, and a nested one with a horizontal
            // transition.
            return _isSelfHelpRoot ?
                GetBackwardNavigationVerticalTransitions() :
                GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView()
        {
            // Until this runs, the field stays false, so anything that reads the flag earlier
            // treats the screen as not the root.
            _isSelfHelpRoot = Intent.GetBooleanExtra(IsSelfHelpRootIntentExtraName, false);
        }
    }
}
