/*
 * Exception whose message names the logout reason and whose Data holds each supplied property;
 * null properties leave Data empty.
 */
using System;
using System.Collections.Generic;

namespace DallaNix.Services
{
	public class UnexpectedLogOutException : Exception
	{
		public UnexpectedLogOutException(string reason, Dictionary<string, string> properties)
			: base($"Unexpected Log Out - Reason: {reason}")
		{
			if (properties != null)
			{
				foreach (var item in properties)
				{
					Data.Add(item.Key, item.Value);
				}
			}
		}

	}

}
