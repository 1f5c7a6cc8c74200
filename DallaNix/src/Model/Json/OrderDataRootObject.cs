/*
 * Response root wrapping an order and its tracker, with inherited error fields.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
	using OptionsList = IList<KeyValuePair<string, string>>;

	public class OrderDataRootObject : BaseErrorClass
    {
        public Order order { get; set; }
        public Tracker tracker { get; set; }
    }   
}
