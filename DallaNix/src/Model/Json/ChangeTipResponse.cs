/*
 * Request and response shapes for changing an order's tip. The request sends the amount and
 * whether it is cash. The response returns the recalculated totals, tip base, minimum tip and tip
 * choices keyed by string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	public class ChangeTipRequest
	{
		public bool isCashTip { get; set; }
		public double tipAmount { get; set; }
	}

	public class ChangeTipResponse : BaseErrorClass
    {
        public double total { get; set; }
        public double subtotal { get; set; }
        public double tipBase { get; set; }
        public double tip { get; set; }
        public double minimumTip { get; set; }
        public bool isCashTip { get; set; }
        public Dictionary<string, string> tipChoices { get; set; }

        public ChangeOrderErrors errors { get; set; }
    }

    /// <summary>
    /// JsonArray makes Newtonsoft read and write this List subclass as a JSON array of code and
    /// message entries.
    /// </summary>
    [JsonArray]
    public class ChangeOrderErrors : List<ChangeOrderErrorResponse>
    {
    }

    public class ChangeOrderErrorResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
