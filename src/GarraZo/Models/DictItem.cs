/*
 * Key-value pair stored as a LiteDB document, where Id serves as the document id by LiteDB's
 * naming convention, with value equality over both fields.
 */
using System.Collections.Generic;

namespace GarraZo.Models
{
    public class DictItem
    {
        public DictItem() {}
        
        public DictItem(string key, string value)
        {
	        Id = key;
	        Value = value;
        }
        public string Id { get; set; }
        
        public string Value { get; set; }
        
        /// <summary>
        /// Two items are equal only when both Id and Value match ordinally.
        /// </summary>
        public override bool Equals(object obj)
        {
	        var i = obj as DictItem;
	        return i != null && (Id == i.Id && Value == i.Value);
        }
        public override int GetHashCode()
        {
	        var hashCode = 206514262;
	        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Id);
	        return hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Value);
        }
    }
}
