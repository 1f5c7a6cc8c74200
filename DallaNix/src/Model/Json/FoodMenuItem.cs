/*
 * Models a menu item whose options live in one of two layouts. In the flat layout, one array holds
 * every option and each option names its parent value by id. In the nested layout, root options
 * form a tree, with child options hung on option values. EnsureNestedStructure builds the tree
 * from the flat array and records each option's slot and the array length, and EnsureFlatStructure
 * relies on those to write the options back. Pricing, cart matching and cloning read whichever
 * layout is current, and quantity is kept within fixed bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class FoodMenuItem
    {
        /// <summary>
        /// Starts at 1, so an item read from JSON without a Quantity key counts as one unit.
        /// </summary>
        private int _quantity = 1;

        public int id { get; set; }
        public bool isEnabled { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public double sellPrice { get; set; }
        public int priority { get; set; }
        public Menulabel[] menuLabels { get; set; }
        public FoodOption[] options { get; set; }
        public ImageMenu[] images { get; set; }
        public bool isLiquor { get; set; }

        public int Quantity
        {
            get => this._quantity;
            set
            {
                // Clamps to the range 0 to FoodItemMaxQuantity. If that limit were 10, 15 would
                // store 10 and -3 would store 0.
                var quantity = Math.Min(BSClientConstants.FoodItemMaxQuantity, Math.Max(0, value));

                if (this._quantity != quantity)
                    this._quantity = quantity;
            }
        }

        /// <summary>
        /// Cart item Id. Item will have this property set only if it is in users cart.
        /// </summary>
        public int CartItemId { get; set; }

        [JsonIgnore]
        public string ErrorText { get; set; }

        [JsonIgnore]
        public bool HasImage => this.images != null && this.images.Length > 0;

        /// <summary>
        /// Takes the first image in array order, not by priority, and gives an empty string when
        /// there are no images.
        /// </summary>
        [JsonIgnore]
        public string ImageUrl => this.HasImage ? this.images[0].image.filename : string.Empty;

        /// <summary>
        /// Top-level options in nested form, null in flat form. It is serialized, so Clone keeps
        /// the tree.
        /// </summary>
        public FoodOption[] RootOptions { get; set; }

        /// <summary>
        /// Length of the flat array, saved when nesting and used to size the array when flattening
        /// back.
        /// </summary>
        public int OptionCount { get; set; }

        [JsonIgnore]
        public int MenuTimeZoneOffset { get; set; }

        [JsonIgnore]
        public Availability[] MenuAvailabilities { get; set; }

        /// <summary>
        /// False for an item fresh from JSON, because the serializer ignores MenuAvailabilities.
        /// </summary>
        [JsonIgnore]
        public bool HasFullData => MenuAvailabilities != null;

        /// <summary>
        /// Flat keeps every option in options. Nested keeps top-level options in RootOptions and
        /// reaches the rest through option values.
        /// </summary>
        public enum Structure
        {
            Flat,
            Nested
        }

        [JsonIgnore]
        public bool IsPopularItem
        {
            get
            {
                var labels = this.menuLabels;
                // Matches a label named exactly Popular, case-sensitive.
                return labels != null && labels.Any(menuLabel => menuLabel.name.Equals("Popular"));
            }
        }

        [JsonIgnore]
        public int CartQuantity { get; set; }

        /// <summary>
        /// Base price plus the selected values of every option; when nested, the top-level options
        /// add the selected values of their child options.
        /// </summary>
        public double GetPerUnitPrice()
        {
            double valuesPrice;

            // The flat array already holds every sub option, so each option is priced alone. In
            // nested form only root options are walked and sub options come in through the tree,
            // so nothing counts twice. Example: sellPrice 8.00 with selected values of 1.50 and
            // 0.50 gives 10.00. Null options add 0.
            switch (this.CurrentStructure)
            {
                case Structure.Flat:
                    valuesPrice = this.options.Sum(o => o?.GetSelectedValuesPrice(false) ?? 0);
                    break;
                case Structure.Nested:
                    valuesPrice = this.RootOptions.Sum(o => o?.GetSelectedValuesPrice(true) ?? 0);
                    break;
                default:
                    throw new InvalidOperationException($"Unexpected Mode: {this.CurrentStructure}");
            }

            return this.sellPrice + valuesPrice;
        }

        /// <summary>
        /// Example: Quantity 3 at 10.00 per unit gives 30.00.
        /// </summary>
        public double GetTotalPrice() => this.Quantity * this.GetPerUnitPrice();

        /// <summary>
        /// Copy existing FoodMenuItem to new instance (e.g. for use in the cart).
        /// </summary>
        public FoodMenuItem Clone()
        {
            // A JSON round trip copies every serialized member into new objects, so selections can
            // change on the clone without touching the original.
            var json = JsonConvert.SerializeObject(this);
            var clone = JsonConvert.DeserializeObject<FoodMenuItem>(json);
            // These members are assigned directly. MenuAvailabilities ends up as the same array,
            // shared with the original.
            clone.CartItemId = this.CartItemId;
            clone.ErrorText = this.ErrorText;
            clone.MenuAvailabilities = this.MenuAvailabilities;
            clone.MenuTimeZoneOffset = this.MenuTimeZoneOffset;
            // The back-links of the nested tree are rebuilt on the copied objects, starting from
            // each root option.
            if (clone.CurrentStructure == Structure.Nested)
                foreach (var option in clone.RootOptions)
                    option.RebuildNestedPointers();

            return clone;
        }

        /// <summary>
        /// Matches when the ids are equal and the selected value ids and special instructions
        /// agree, whatever layout either item is in.
        /// </summary>
        public bool Matches(FoodMenuItem other)
        {
            var sameItem = false;
            if (this.id == other.id)
            {
                other.GetSelectedValuesAndSpecialInstructions(out var otherSelectedValues, out var otherSpecialInstructionsOption);
                sameItem = this.MatchesValues(otherSelectedValues, otherSpecialInstructionsOption?.EntryText);
            }
            return sameItem;
        }

        /// <summary>
        /// Compares against a grouped cart entry, using the ids of its options that carry a
        /// menuItemOptionValue, plus its instructions text.
        /// </summary>
        public bool Matches(Groupeditem groupedItem)
        {
            var sameItem = false;
            if (this.id == groupedItem.id)
            {
                var otherItemIds = groupedItem.options.Where(option => option.menuItemOptionValue != null).Select(option => option.menuItemOptionValue.id);

                sameItem = this.MatchesValues(otherItemIds, groupedItem.instructions);
            }
            return sameItem;
        }

        // Determines whether or not the provided selected item ids and special instructions option match
        // the actual selected options on this item
        private bool MatchesValues(IEnumerable<int> otherSelectedItems, string otherSpecialInstructions)
        {
            var sameItem = false;

            GetSelectedValuesAndSpecialInstructions(out var selectedValues, out var specialInstructionsOption);

            // Counts are compared first, then both sorted id lists. Order does not matter but
            // duplicates do: {4, 7, 7} matches {7, 4, 7} but not {4, 7}.
            if (selectedValues.Count == otherSelectedItems.Count())
            {
                if (selectedValues.OrderBy(id => id).SequenceEqual(otherSelectedItems.OrderBy(id => id)))
                {
                    var haveNonTrivialSpecialInstructionsOption = !string.IsNullOrWhiteSpace(specialInstructionsOption?.EntryText);
                    var haveNonTrivialOtherSpecialInstructions = !string.IsNullOrWhiteSpace(otherSpecialInstructions);

                    // Blank means null, empty or whitespace. Two blank texts match, and two
                    // non-blank texts match when equal after trimming (case-sensitive), so "no
                    // onions " matches "no onions". Blank against non-blank does not match.
                    if ((!haveNonTrivialSpecialInstructionsOption && !haveNonTrivialOtherSpecialInstructions) ||
                        (haveNonTrivialSpecialInstructionsOption && haveNonTrivialOtherSpecialInstructions && string.Equals(specialInstructionsOption.EntryText.Trim(), otherSpecialInstructions.Trim())))
                    {
                        sameItem = true;
                    }
                }
            }

            return sameItem;
        }

        private void EnsureFlatStructure()
        {
            // Uses OptionCount to size the array and each option's FlatIndex to place it.
            if (CurrentStructure != Structure.Flat)
            {
                this.options = new FoodOption[this.OptionCount];
                // Reset is off at the root, so only values that are already unselected get
                // cleared, and reset is passed down beneath them.
                foreach (var rootOption in this.RootOptions)
                    rootOption.Flatten(this.options, false);

                this.RootOptions = null;
            }
        }

        private void EnsureNestedStructure()
        {
            if (CurrentStructure != Structure.Nested)
            {
                var optionValues = new Queue<FoodOptionValue>();
                var flatOptions = new List<FoodOption>(this.options);
                var rootOptions = new List<FoodOption>();

                // Walking backwards lets RemoveAt drop root options without shifting the indexes
                // still to visit. Every option, root or not, gets FlatIndex equal to its original
                // position.
                for (int i = flatOptions.Count - 1; i >= 0; i--)
                {
                    var opt = flatOptions[i];
                    opt.FlatIndex = i;
                    // A parent value id of 0 marks a top-level option.
                    if (opt.parentMenuItemOptionValueId == 0)
                    {
                        rootOptions.Add(opt);

                        foreach (var o in opt.values)
                        {
                            o.ParentOption = opt;
                            optionValues.Enqueue(o);
                        }

                        flatOptions.RemoveAt(i);
                    }
                }

                // Roots were collected back to front, so reversing restores the original order.
                rootOptions.Reverse();

                this.RootOptions = rootOptions.ToArray();

                // Breadth-first: each queued value claims the remaining options whose parent id
                // equals its id, and their values are queued in turn, so deeper levels attach
                // after shallower ones.
                if (flatOptions.Count > 0)
                    while (optionValues.Count > 0)
                    {

                        var optVal = optionValues.Dequeue();
                        var children = new List<FoodOption>();
                        for (int i = flatOptions.Count - 1; i >= 0; i--)
                        {
                            var opt = flatOptions[i];
                            if (opt.parentMenuItemOptionValueId == optVal.id)
                            {
                                children.Add(opt);

                                opt.ParentMenuItemOptionValue = optVal;

                                foreach (var o in opt.values)
                                {
                                    o.ParentOption = opt;
                                    optionValues.Enqueue(o);
                                }

                                flatOptions.RemoveAt(i);
                            }
                        }

                        if (children.Count > 0)
                        {
                            var arrOptions = new FoodOption[children.Count];

                            // Children were found back to front, and copying in reverse restores
                            // flat-array order, so [c5, c2] becomes [c2, c5].
                            for (var i = children.Count - 1; i >= 0; i--)
                                arrOptions[children.Count - 1 - i] = children[i];

                            optVal.ChildOptions = arrOptions;
                        }
                        else
                        {
                            optVal.ChildOptions = null;
                        }
                    }

                // The flat length is saved before options is cleared so EnsureFlatStructure can
                // size its array.
                this.OptionCount = this.options.Length;
                this.options = null;
            }
        }

        /// <summary>
        /// Flat wins when options is set. With neither array set, every caller that reads the
        /// layout throws.
        /// </summary>
        private Structure CurrentStructure
        {
            get
            {
                if (this.options != null)
                    return Structure.Flat;
                if (this.RootOptions != null)
                    return Structure.Nested;

                throw new Exception("Invalid Option Structure");
            }
        }

        /// <summary>
        /// Nothing changes when the item is already in the requested form.
        /// </summary>
        internal void SwitchToStructure(Structure mode)
        {
            switch (mode)
            {
                case Structure.Flat:
                    this.EnsureFlatStructure();
                    break;
                case Structure.Nested:
                    this.EnsureNestedStructure();
                    break;
                default:
                    throw new ArgumentException($"Unexpected mode: {mode}");
            }
        }

        /// <summary>
        /// Indicates whether or not the item has a Special Instructions option
        /// </summary>
        public bool HasSpecialInstructions()
        {
            // Uses whichever array is set, so in nested form only top-level options are searched.
            // Whitespace-only text counts as instructions here, unlike the blank check in
            // MatchesValues.
            var options = this.options ?? this.RootOptions;

            if (options != null)
                foreach (var option in options)
                    if (option?.id == BSClientConstants.OptionInstructions)
                        // Take into account if the special instructions have been populated with any text
                        return !string.IsNullOrEmpty(option.EntryText);

            return false;
        }

        /// <summary>
        /// Collects the selected value ids of every option except the one whose id is
        /// OptionInstructions, which is returned separately. At most one such option is expected.
        /// </summary>
        private void GetSelectedValuesAndSpecialInstructions(out List<int> selectedValues,
            out FoodOption specialInstructionsOption)
        {
            selectedValues = new List<int>();
            specialInstructionsOption = null;

            switch (this.CurrentStructure)
            {
                case Structure.Flat:
                    foreach (var option in this.options)
                        if (option.id == BSClientConstants.OptionInstructions)
                        {
                            DebugEx.Assert(specialInstructionsOption == null);
                            specialInstructionsOption = option;
                        }
                        else
                        {
                            // The flat array includes sub options, so their selections are
                            // gathered directly.
                            selectedValues.AddRange(option.SelectedValues.Select(value => value.id));
                        }

                    break;
                case Structure.Nested:
                    foreach (var option in this.RootOptions)
                        if (option.id == BSClientConstants.OptionInstructions)
                        {
                            DebugEx.Assert(specialInstructionsOption == null);
                            specialInstructionsOption = option;
                        }
                        else
                        {
                            // In nested form, sub option selections are reached through each
                            // selected value.
                            foreach (var selectedValue in option.SelectedValues)
                            {
                                selectedValues.Add(selectedValue.id);

                                var subValues = selectedValue.GetSelectedSubValues();
                                selectedValues.AddRange(subValues.Select(v => v.id));
                            }
                        }

                    break;
                default:
                    throw new InvalidOperationException($"Unexpected Mode: {this.CurrentStructure}");
            }
        }
    }

    /// <summary>
    /// Only a label named Popular is read by FoodMenuItem.
    /// </summary>
    public class Menulabel
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
