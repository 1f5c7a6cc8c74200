/*
 * An order line read from JSON, plus client-only fields: processed option pairs, an error text and
 * derived totals.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	using OptionsList = IList<KeyValuePair<string, string>>;

	public class Groupeditem
    {
		[JsonIgnore]
		public OptionsList ProcessedOptions;
		/// <summary>
		/// Unit price times quantity, so 4.50 at quantity 3 gives 13.50.
		/// </summary>
		[JsonIgnore]
		public double totalPrice=>price*qty;
		public int qty { get; set; }
        public string name { get; set; }
        public double price { get; set; }
        public string instructions { get; set; }
        public Option1[] options { get; set; }
        public int type { get; set; }
        public int id { get; set; }
		public bool isLiquor { get; set; }

		[JsonIgnore]
		public string ErrorText { get; set; }
		/// <summary>
		/// True for any non-empty ErrorText, including whitespace only.
		/// </summary>
		[JsonIgnore]
		public bool HasError => !string.IsNullOrEmpty(ErrorText);
    }
}
