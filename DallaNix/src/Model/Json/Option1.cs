/*
 * JSON option line whose option name drops any label before a colon.
 */
using System;

namespace DallaNix.Model.Json
{
    public class Option1
    {
		private string _nameTemp;
        public Menuitemoptionvalue1 menuItemOptionValue { get; set; }
		public string optionName
		{
			get
			{
				// With no colon IndexOf is -1 and the whole text comes back trimmed. "Size: Large"
				// gives "Large", while "Size:" falls back to "Size:".
				var equalIndex = _nameTemp.IndexOf(':');
				var result = _nameTemp.Substring(equalIndex + 1).Trim();
				if (string.IsNullOrWhiteSpace(result))
					result = _nameTemp;
				return result;
			}
			set => _nameTemp = value;
			
		}
        public string valueName { get; set; }
        public string price { get; set; }
    }
}
