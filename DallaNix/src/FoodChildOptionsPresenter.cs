/*
 * Backs the screen that edits the child options of one chosen option value. Taps go to the shared
 * option tap logic. Saving writes the child options into the parent value, marks that value
 * selected in its own option and flags it as changed. The view is held through a weak reference,
 * so the presenter does not keep it alive, and tap handling does nothing once the view has been
 * collected.
 */
using System;
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public class FoodChildOptionsPresenter : BasePresenter, IFoodChildOptionsPresenter
    {
        #region Private Fields

        private FoodOptionValue _parentOptionValue;
        private WeakReference<IFoodOptionValueView> _viewRef;

        #endregion

        #region Public Constructor

        public FoodChildOptionsPresenter(IFoodOptionValueView view, FoodOptionValue parentOptionValue)
        {
            _viewRef = new WeakReference<IFoodOptionValueView>(view);
            _parentOptionValue = parentOptionValue;
        }

        #endregion

        #region Public Methods

        public FoodOptionValue GetClonedOptionValue()
        {
            return _parentOptionValue.Clone();
        }

        public void SaveChildOptions(FoodOption[] options)
        {
            // Saving comes first so the selection below is applied to a value that already holds
            // its new children.
            _parentOptionValue.SaveChildOptions(options);
            // We need to tell the parent option that it has been selected since its new child options may be mandatory.
            _parentOptionValue.ParentOption.SetValueSelected(_parentOptionValue, true);
            _parentOptionValue.IsDirty = true;
        }

        public void UserTappedValue(FoodOptionValue optionValue, FoodOptionTapSection tapSection)
        {
            IFoodOptionValueView view;
            // Taps that arrive after the view has been collected are dropped.
            if (_viewRef.TryGetTarget(out view))
                FoodOptionHelper.UserTappedValue(view, optionValue, tapSection);
        }

        #endregion

        #region BasePresenter Overrides

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            // We don't need any subscriptions right now.
            return null;
        }

        #endregion
    }
}
