/*
 * Models one option of a menu item: its values, a selection mode taken from the type name, and min
 * and max selection counts. Selection changes go through SetValueSelected, which keeps
 * single-choice options to one value. IsValid and IsMaxSelected check the current picks against
 * the limits. FlatIndex and ParentMenuItemOptionValue tie the option to the flat and nested
 * layouts that FoodMenuItem switches between, and Flatten writes a subtree back into the flat
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class FoodOption
    {
        private string _nameTemp;

        public int id { get; set; }
        public string name
        {
            get
            {
                // Returns the text after the first colon, trimmed, and falls back to the whole
                // name when that is blank: "Size: Large" gives "Large", while "Size:" stays
                // "Size:". With no colon, IndexOf gives -1 and the whole name comes back trimmed.
                var colonBreakpoint = this._nameTemp.IndexOf(':');
                var betterDescription = this._nameTemp.Substring(colonBreakpoint + 1).Trim();

                if (!string.IsNullOrWhiteSpace(betterDescription))
                    return betterDescription;
                return this._nameTemp;
            }
            set => this._nameTemp = value;
        }
        public int priority { get; set; }
        public FoodOptionType type { get; set; }
        public string EntryText { get; set; }
        public FoodOptionValue[] values { get; set; }
        public int minSelects { get; set; }
        public int maxSelects { get; set; }
        public bool supportsOptionQuantities { get; set; }
        public int parentMenuItemOptionValueId { get; set; }

        [JsonIgnore]
        public FoodOptionSelectionMode SelectionMode
        {
            get
            {
                // Type names are matched case-sensitively, and any other name throws.
                switch (this.type.name)
                {
                    case "radio":
                    case "select":
                        return FoodOptionSelectionMode.Single;
                    case "checkbox":
                        return FoodOptionSelectionMode.Multiple;
                    case "text":
                        return FoodOptionSelectionMode.Text;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(type.name), type.name, "Unexpected food option type name.");
                }
            }
        }

        /// <summary>
        /// Slot of this option in the flat options array. It is set when nesting and used by
        /// Flatten.
        /// </summary>
        public int FlatIndex { get; set; }

        [JsonIgnore]
        public IEnumerable<FoodOptionValue> SelectedValues => this.values.Where(value => value.IsSelected);

        [JsonIgnore]
        public bool IsMandatory => this.SelectionMode == FoodOptionSelectionMode.Single || this.minSelects > 0;

        /// <summary>
        /// Indicates whether or not this Option is in a valid, submittable state in regard to its remaining option values
        /// </summary>
        [JsonIgnore]
        public bool IsValid
        {
            get
            {
                // A limit of 0 means no bound. Example: a checkbox option with minSelects 2 and
                // maxSelects 3 is invalid with 1 or 4 selected and valid with 2 or 3. Text options
                // are judged by selected values only, not by EntryText.
                var selectedCount = this.SelectedValues.Count();
                var isValid = !this.IsMandatory || selectedCount > 0;

                if (this.SelectionMode == FoodOptionSelectionMode.Multiple)
                {
                    if (this.minSelects > 0)
                        isValid = isValid && !(selectedCount < this.minSelects);

                    if (this.maxSelects > 0)
                        isValid = isValid && !(selectedCount > this.maxSelects);
                }

                return isValid;
            }
        }

        /// <summary>
        /// Indicates whether or not the maximum quantity of selected option values is reached
        /// </summary>
        [JsonIgnore]
        public bool IsMaxSelected => this.SelectionMode == FoodOptionSelectionMode.Multiple && this.maxSelects > 0 &&
            this.SelectedValues.Count() == this.maxSelects;

        [JsonIgnore]
        public FoodOptionValue ParentMenuItemOptionValue { get; internal set; }

        public double GetSelectedValuesPrice(bool includeSubOptions)
        {
            return this.SelectedValues.Select(v => v.GetPrice(includeSubOptions)).Sum();
        }

        internal void ToggleValueSelected(FoodOptionValue optionValue)
        {
            if (this.SelectionMode != FoodOptionSelectionMode.Multiple)
                throw new ArgumentException($"Only Multiple Option types can have their selection toggled.");

            this.SetValueSelected(optionValue, !optionValue.IsSelected);
        }

        internal void SetValueSelected(FoodOptionValue optionValue, bool isSelected)
        {
            var selectionMode = this.SelectionMode;

            if (selectionMode != FoodOptionSelectionMode.Single && selectionMode != FoodOptionSelectionMode.Multiple)
                throw new ArgumentException($"Only Single or Multiple Option types can have their selection changed.");

            FoodOptionValue value = null;
            // The value must belong to this option, found by comparing it with FoodOptionValue's
            // == against each entry.
            foreach (var v in this.values)
            {
                if (optionValue == v)
                {
                    value = v;
                    break;
                }
            }

            if (value == null)
                throw new ArgumentException($"The specified FoodValue does not belong to this FoodOption");

            switch (selectionMode)
            {
                case FoodOptionSelectionMode.Single:
                    // Selecting a single-choice value clears all the others. Passing false clears
                    // every value in the option, not just this one.
                    foreach (var v in this.values)
                        v.IsSelected = isSelected && v == value;
                    break;
                case FoodOptionSelectionMode.Multiple:
                    value.IsSelected = isSelected;
                    break;
            }
        }

        internal void RebuildNestedPointers()
        {
            foreach(var val in this.values)
            {
                // Each value points back to this option before relinking its own sub options.
                val.ParentOption = this;
                val.RebuildNestedPointers();
            }
        }

        public static bool operator ==(FoodOption a, FoodOption b)
        {
            // Casting to object avoids calling this operator recursively. Equality is by id only.
            if (ReferenceEquals(a, b))
                return true;

            if (((object)a == null) || ((object)b == null))
                return false;

            return a.id == b.id;
        }

        public static bool operator !=(FoodOption a, FoodOption b) => !(a == b);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            var option = obj as FoodOption;

            if (option == null)
                return false;

            return this.id == option.id;
        }

        public override int GetHashCode() => this.id + this.name.GetHashCode() + this.priority;

        /// <summary>
        /// optionsList must be long enough for every FlatIndex in the subtree. Example: with reset
        /// off, a selected value keeps its selection and passes reset off to its sub options. An
        /// unselected value passes reset on, so everything beneath it is flattened with reset
        /// requested.
        /// </summary>
        internal void Flatten(FoodOption[] optionsList, bool resetValues)
        {
            optionsList[this.FlatIndex] = this;

            foreach (var value in this.values)
            {
                var resetSubValues = resetValues;
                if (value.IsSelected == false || resetValues)
                {
                    value.IsSelected = false;
                    resetSubValues = true;
                }

                value.FlattenSubOptions(optionsList, resetSubValues);
            }
        }
    }
}
