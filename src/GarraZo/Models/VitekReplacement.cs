/*
 * Collects the value replacements recorded for one named field.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarraZo.Models
{
	public class VitekReplacement
	{
		public VitekReplacement(string fieldName)
		{
			FieldName = fieldName;
			Replacements = new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// Copies items into a new list, so later changes to the passed collection don't reach
		/// Replacements.
		/// </summary>
		public VitekReplacement(string fieldName, ICollection<KeyValuePair<string, string>> items)
		{
			FieldName = fieldName;
			Replacements = new List<KeyValuePair<string, string>>(items);
		}
		
		public string FieldName { get; set; }
		public List<KeyValuePair<string, string>> Replacements { get; private set; }

		/// <summary>
		/// Skips only an exact duplicate key-value pair. A known key with a different value is
		/// still added, so one key can hold several replacements.
		/// </summary>
		public void AddReplacement(KeyValuePair<string, string> newItem)
		{
			if (!Replacements.Any(o => o.Key.Equals(newItem.Key) && o.Value.Equals(newItem.Value)))
			{
				Replacements.Add(newItem);
			}
		}

	}
}
