/*
 * Abstract base for friend item parameter sets: each subclass turns itself into a string-keyed
 * dictionary, and the XmlInclude attributes let XmlSerializer handle both subclasses through the
 * base type.
 */
using System.Xml.Serialization;
namespace Talreria.Common.O.Item
{
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::Talreria.Common.O.Item.FriendChipExParams))]
	[global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::Talreria.Common.O.Item.FriendWeaponExParams))]
	public abstract class FriendItemExParams
	{
		public abstract global::System.Collections.Generic.IDictionary<string, object> ToObject();
		protected FriendItemExParams()
		{
		}
	}
}
