using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings {
	// Copies settings: what is serialized goes through an XML round trip (a deep copy), the rest is copied as it is.
	public static class ObjectCopier {
		public static object Copy(object source, object target) {
			XmlSerializer serializer = new XmlSerializer(source.GetType());
			object copy;
			using(var writer = new StringWriter()) {
				serializer.Serialize(writer, source);
				using(var reader = new StringReader(writer.ToString())) {
					copy = serializer.Deserialize(reader);
				}
			}
			if(target == null) target = copy;
			var properties = source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToList();
			var serialized = properties.Where(p => !p.IsDefined(typeof(XmlIgnoreAttribute), true)).ToDictionary(p => p, p => p.GetValue(copy, null));
			foreach(var property in properties.Where(p => p.IsDefined(typeof(XmlIgnoreAttribute), true)))
				property.SetValue(target, property.GetValue(source, null), null);
			foreach(var pair in serialized)
				pair.Key.SetValue(target, pair.Value, null);
			return target;
		}
	}
}
