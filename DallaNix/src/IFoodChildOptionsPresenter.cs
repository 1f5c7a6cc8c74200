/*
 * Presenter contract for editing a food option value's child options, through a cloned value, a
 * save call taking an array of FoodOption, and tap handling.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IFoodChildOptionsPresenter : IPresenter
    {
        FoodOptionValue GetClonedOptionValue();
        void SaveChildOptions(FoodOption[] options);
        void UserTappedValue(FoodOptionValue foodOptionValue, FoodOptionTapSection tapSection);
    }
}
