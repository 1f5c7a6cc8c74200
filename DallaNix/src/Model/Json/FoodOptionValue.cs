/*
 * One selectable value of a food option, read from JSON, with change events, a parent link and
 * child options that together form a tree. Price and selected-value walks recurse through that
 * tree. Clone copies a value by a JSON round-trip and then relinks its children, and equality uses
 * only id.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	public class FoodOptionValue
	{
		/// <summary>
		/// Identifies if this option has ever been selected
		/// </summary>
		public bool HasEverBeenSelected { get; set; }

		[JsonIgnore]
		public EventHandler NameChanged;

		[JsonIgnore]
		public FoodOption ParentOption{get;internal set;}

		[JsonIgnore]
		public EventHandler IsSelectedChanged;

		private bool _isSelected;
		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				// The update runs only on a real change. HasEverBeenSelected is set before
				// handlers run and stays true after deselection.
				if(_isSelected != value)
				{
					_isSelected = value;
					HasEverBeenSelected |= _isSelected;
					IsSelectedChanged?.Invoke(this, null);
				}
			}
		}

		public int id{ get; set; }

		public double price{ get; set; }

		public int priority{ get; set; }

		public bool isDefault{ get; set; }

		private string _name;
		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				if (_name != value)
				{
					_name = value;
					NameChanged?.Invoke(this, null);
				}
			}
		}

		[JsonIgnore]
		public bool IsDirty { get; set; }

		private FoodOption[] _childOptions;
		/// <summary>
		/// Returned when no children are set, so loops over ChildOptions need no null check.
		/// Assigning null falls back to it.
		/// </summary>
		private static FoodOption[] s_emptyChildOptions;
		public FoodOption[] ChildOptions
		{
			get
			{
				if (_childOptions != null)
					return _childOptions;

				if (s_emptyChildOptions == null)
					s_emptyChildOptions = new FoodOption[]{ };
				
				return s_emptyChildOptions;
			}
			set => _childOptions = value;
		}

		/// <summary>
		/// The same reference or two nulls are equal, and one null is not. Otherwise only id
		/// counts.
		/// </summary>
		public static bool operator == (FoodOptionValue a, FoodOptionValue b)
		{
			if (a as object == b as object)
				return true;
			if ((object)a == null || (object)b == null)
				return false;
			return a.id == b.id;
		}

		public static bool operator != (FoodOptionValue a, FoodOptionValue b) => !(a == b);

		public override bool Equals(object obj)
		{
			FoodOptionValue b = obj as FoodOptionValue;
			if (this == b)
				return true;
			if (b == null)
				return false;
			return id == b.id;
		}

		public override int GetHashCode()
		{
			return id + name.GetHashCode() + priority;
		}
		
		public override string ToString()
		{
			return name;
		}

		public FoodOptionValue Clone()
		{
			// Deep copy through JSON round-trip. JsonIgnore members such as ParentOption and the
			// event handlers are not carried over.
			var jsonString = JsonConvert.SerializeObject(this);
			var copy = JsonConvert.DeserializeObject<FoodOptionValue>(jsonString);
			// Parent links are not serialized, so each child option is pointed back at the copy,
			// recursively.
			copy.RebuildNestedPointers();
			return copy;
		}

		/// <summary>
		/// A 1.50 value whose child options have 0.75 of selected values gives 2.25 with
		/// sub-options and 1.50 without.
		/// </summary>
		public double GetPrice(bool includeSubOptions)
		{
			double price = this.price;

			if (includeSubOptions)
			{
				foreach (FoodOption option in ChildOptions)
					price += option.GetSelectedValuesPrice(includeSubOptions);
			}

			return price;
		}

		/// <summary>
		/// Walks depth-first through selected values only and leaves out this value. Children are
		/// pushed in reverse so the first child option pops first. All selected values of one
		/// option are added before their subtrees, and the last value's subtree comes first.
		/// </summary>
		public List<FoodOptionValue> GetSelectedSubValues()
		{
			var results = new List<FoodOptionValue>();
			var optionsToIterate = new Stack<FoodOption>();
			
			for (int i = ChildOptions.Length - 1; i >= 0; i--)
				optionsToIterate.Push(ChildOptions[i]);

			while (optionsToIterate.Count > 0)
			{
				FoodOption option = optionsToIterate.Pop();

				foreach (FoodOptionValue value in option.values)
				{
					if (value.IsSelected)
					{
						results.Add(value);

						for (int i = value.ChildOptions.Length - 1; i >= 0; i--)
							optionsToIterate.Push(value.ChildOptions[i]);
					}
				}
			}

			return results;
		}

		internal void RebuildNestedPointers()
		{
			if(ChildOptions != null)
				foreach(var subOption in ChildOptions)
				{
					subOption.ParentMenuItemOptionValue = this;
					subOption.RebuildNestedPointers();
				}
		}

		internal void FlattenSubOptions(FoodOption[] optionsList, bool resetValues)
		{
			// Each child option flattens into the list first. Afterwards ChildOptions reads as the
			// shared empty array.
			foreach (var subOption in ChildOptions)
				subOption.Flatten(optionsList, resetValues);

			ChildOptions = null;
		}

		internal void SaveChildOptions(FoodOption[] options)
		{
			this.ChildOptions = options;
		}
	}
}
