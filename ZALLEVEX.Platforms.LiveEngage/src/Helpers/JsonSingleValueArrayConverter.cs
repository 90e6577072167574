using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.Helpers
{
	/// <summary>
	/// Reads a JSON field that may hold either a single object or an array of T, and always yields
	/// a List&lt;T&gt; for the object case. It is read-only, so serialising with it throws.
	/// </summary>
	public class JsonSingleValueArrayConverter<T> : JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
										JsonSerializer serializer)
		{
			// A null token yields null. Any other token, such as a scalar, returns a bare object rather than a list,
			// which can fail when it is assigned to a List<T> property.
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			var retVal = new Object();
			if (reader.TokenType == JsonToken.StartObject)
			{
				// The object is deserialised as T and then wrapped in a one-item list.
				var instance = (T)serializer.Deserialize(reader, typeof(T));
				retVal = new List<T> { instance };
			}
			else if (reader.TokenType == JsonToken.StartArray)
			{
				retVal = serializer.Deserialize(reader, objectType);
			}
			return retVal;
		}

		/// <summary>
		/// It accepts every type, so it should be applied only through an attribute on specific
		/// properties and never registered globally.
		/// </summary>
		public override bool CanConvert(Type objectType)
		{
			return true;
		}
	}
}
