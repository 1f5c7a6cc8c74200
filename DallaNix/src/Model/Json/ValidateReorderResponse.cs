/*
 * Reorder-validation response whose food items are split by their error lists into valid and
 * invalid sets. ToPartialFoodMenuItem turns one returned item into a FoodMenuItem with one
 * selected FoodOption per reorder option, plus a trailing special-instructions option.
 * ReorderContext pairs the response with its Order.
 */
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	[JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
	public class ValidateReorderResponse : BaseErrorClass
	{
		[JsonProperty("order")]
		public int OrderId { get; set; }

		[JsonProperty("instructions")]
		public string RestaurantInstructions { get; set; }

		[JsonProperty("food_items")]
		public ReorderFoodItem[] ReorderFoodItems { get; set; }

		/// <summary>
		/// An item with a null or empty Errors array is valid and the next property takes the rest,
		/// so every item lands in exactly one set. Both sets are filtered again on each
		/// enumeration.
		/// </summary>
		[JsonIgnore]
		public System.Collections.Generic.IEnumerable<ReorderFoodItem> ValidReorderFoodItems => 
			ReorderFoodItems.Where(f => f.Errors == null || f.Errors.Length == 0);
		
		[JsonIgnore]
		public System.Collections.Generic.IEnumerable<ReorderFoodItem> InvalidReorderFoodItems => 
			ReorderFoodItems.Where(f => f.Errors != null && f.Errors.Length > 0);
	}

	public class ReorderFoodItem
	{
		[JsonProperty("id")]
		public int Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }
		
		[JsonProperty("price")]
		public float Price { get; set; }

		[JsonProperty("qty")]
		public int Quantity { get; set; }

		[JsonProperty("options")]
		public ReorderOption[] Options { get; set; }
		
		[JsonProperty("instructions")]
		public string SpecialInstructions { get; set; }

		[JsonProperty("errors")]
		public string[] Errors { get; set; }

		public FoodMenuItem ToPartialFoodMenuItem()
		{
			var result = new FoodMenuItem {id = Id, name = Name, sellPrice = Price, Quantity = Quantity};

			// Capacity starts at 1 for the instructions option and grows by the option count.
			// Three options give a capacity of 4 and need no resize.
			var options = new System.Collections.Generic.List<FoodOption>(1);
			if (Options != null)
			{
				options.Capacity += Options.Length;
				foreach (ReorderOption option in Options)
				{
					FoodOption opt = new FoodOption();
					opt.id = option.OptionId;
					opt.name = option.OptionName;
					// The price is read with the invariant culture; a null or malformed price
					// counts as zero.
					Double.TryParse(option.Price, NumberStyles.Float, CultureInfo.InvariantCulture, out double optionPrice);
					// Each option gets one value marked selected. The initializer runs the
					// IsSelected setter, so HasEverBeenSelected becomes true too.
					opt.values = new[] {new FoodOptionValue {id = option.OptionValueId, price = optionPrice, name = option.ValueName, IsSelected = true}};
					options.Add(opt);
				}
			}

			// Empty instructions are stored as null, the same as missing ones.
			string finalInstructions = string.IsNullOrEmpty(SpecialInstructions) ? null : SpecialInstructions;
			// Added even when there are no instructions, as a text-type option whose single value
			// costs 0 and is named by the instructions.
			var specialInstructionsPlaceholder = new FoodOption{id = BSClientConstants.OptionInstructions, name = "Special Instructions", type = new FoodOptionType { name = "text" }, EntryText = finalInstructions, values = new[] {new FoodOptionValue {price = 0, name = finalInstructions}} };

			options.Add(specialInstructionsPlaceholder);
			result.options = options.ToArray();
			
			return result;
		}
	}

	public class ReorderOption
	{
		private string _nameTemp;

		[JsonProperty("name")]
		public string OptionName
		{
			get
			{
				// Keeps the text after the first colon, as Option1 does: "Size: Large" becomes
				// "Large".
				var equalIndex = _nameTemp.IndexOf(':');
				var result = _nameTemp.Substring(equalIndex + 1).Trim();
				if (string.IsNullOrWhiteSpace(result))
					result = _nameTemp;
				return result;
			}
			set => _nameTemp = value;
		}

		[JsonProperty("value_name")]
		public string ValueName { get; set; }
		
		[JsonProperty("price")]
		public string Price { get; set; }

		[JsonProperty("id")]
		public int OptionId { get; set; }

		[JsonProperty("value_id")]
		public int OptionValueId { get; set; }
	}

	public class ReorderContext
	{
		public Order Order;
		public ValidateReorderResponse ReorderResponse;
	}
}
