/*
 * Menu view callbacks for menu names and for the estimated completion time text with its change
 * label.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IRestaurantMenuView
    {
        void SetMenuNames(IEnumerable<Menu> menus);

        void SetEstimatedCompletedTimeText(string etaLabelText, string changeLabelText);
    }
}
