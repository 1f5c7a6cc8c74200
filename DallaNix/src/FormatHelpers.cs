/*
 * Turns a comma-separated cuisine list into one string joined by middle dots.
 */
using System;
using System.Text;

namespace DallaNix
{
	public static class FormatHelpers
	{
		public static string FormatRestaurantCuisines(string cuisines)
		{
			if (!string.IsNullOrWhiteSpace(cuisines))
			{
				// Empty entries are dropped but spaces are kept, so "Thai,,Sushi" gives "Thai ·
				// Sushi".
				string[] justCuisines = cuisines.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				StringBuilder sb = new StringBuilder();
				for (int i = 0; i < justCuisines.Length; ++i)
				{
					sb.Append(justCuisines [i]);
					if (i < justCuisines.Length - 1)
						sb.Append(" · ");
				}
				return sb.ToString();
			}
			else
			{
				return "";
			}
		}
	}
}
