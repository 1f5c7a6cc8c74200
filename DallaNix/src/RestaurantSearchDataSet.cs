/*
 * Shifts the inherited top-level list by one place, so that position 0 becomes a search-results
 * title row and each later position reads the base data set's entry one slot earlier. The count
 * adds the size of that shift. Id lookup returns 0 for the title row. Item lookup builds the title
 * text from TotalResultCount and passes every other position, with its adjusted index, to the base
 * class.
 */
using System;

namespace DallaNix
{
    public class RestaurantSearchDataSet : RestaurantDataSet
    {
        public override int GetTopLevelItemCount()
        {
            // With an adjustment of -1, Math.Abs adds one row; for example, 4 base results give a
            // count of 5.
            return base.GetTopLevelItemCount() + Math.Abs(GetIndexAdjustmentToMainResults());
        }

        public override int GetTopLevelItemId(int index)
        {
            if (index == 0)
            {
                return 0;
            }

            // Index 3 maps to base index 2, because the title row occupies index 0.
            int resultIndex = index + GetIndexAdjustmentToMainResults();
            return base.GetTopLevelItemId(resultIndex);
        }

        public override void GetTopLevelItem(int index, out object item, out ItemViewType viewType)
        {
            if (index == 0)
            {
                // Zero results give an empty title and one result gives the singular label; any
                // other count is formatted, so 12 gives "12 Results".
                switch (TotalResultCount)
                {
                    case 0:
                        item = "";
                        break;

                    case 1:
                        item = "1 Result";
                        break;

                    default:
                        item = StringHelper.FormatEx("{0} Results", new object[] { TotalResultCount });
                        break;
                }
                viewType = ItemViewType.SearchResultsTitle;
                return;
            }

            int resultIndex = index + GetIndexAdjustmentToMainResults();
            base.GetTopLevelItem(resultIndex, out item, out viewType);
        }

        /// <summary>
        /// Both the row count (through Math.Abs) and the index mapping read this value, so changing
        /// it shifts both together.
        /// </summary>
        public override int GetIndexAdjustmentToMainResults()
        {
            // -1 to offset the index by one so the results and filtered lists match up again.
            // This accounts for the first item in the list being the "Search Results Title".
            return -1;
        }
    }
}
