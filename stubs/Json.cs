// Stand-in for the NetServ.Net.Json library: the types and members the report window uses, with the
// parsing handed on to Newtonsoft.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NetServ.Net.Json
{
    public enum JsonTypeCode
    {
        Null,
        Boolean,
        Number,
        String,
        Array,
        Object
    }

    public interface IJsonType
    {
        JsonTypeCode JsonTypeCode { get; }

        JsonTypeCode GetJsonType();
    }

    /// <summary>
    /// Reads one JSON value after another from a text reader.
    /// </summary>
    public class JsonParser : IDisposable
    {
        private readonly JsonTextReader reader;
        private readonly bool ownsReader;

        public JsonParser(TextReader reader, bool ownsReader)
        {
            this.reader = new JsonTextReader(reader);
            this.reader.DateParseHandling = DateParseHandling.None;
            this.reader.FloatParseHandling = FloatParseHandling.Decimal;
            this.reader.SupportMultipleContent = true;
            this.reader.CloseInput = ownsReader;
            this.ownsReader = ownsReader;
        }

        /// <summary>
        /// The next value of the input, or null at its end.
        /// </summary>
        public IJsonType ParseNext()
        {
            if (!reader.Read())
            {
                return null;
            }
            return Wrap(JToken.Load(reader));
        }

        public JsonObject ParseObject()
        {
            return (JsonObject)ParseNext();
        }

        public JsonArray ParseArray()
        {
            return (JsonArray)ParseNext();
        }

        public void Dispose()
        {
            if (ownsReader)
            {
                reader.Close();
            }
        }

        private static IJsonType Wrap(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object:
                    JsonObject obj = new JsonObject();
                    foreach (JProperty property in ((JObject)token).Properties())
                    {
                        obj.Add(property.Name, Wrap(property.Value));
                    }
                    return obj;
                case JTokenType.Array:
                    JsonArray array = new JsonArray();
                    foreach (JToken item in token)
                    {
                        array.Add(Wrap(item));
                    }
                    return array;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return JsonNull.Null;
                case JTokenType.String:
                    return new JsonValue(JsonTypeCode.String, (string)token);
                case JTokenType.Boolean:
                    return new JsonValue(JsonTypeCode.Boolean, token.ToString(Formatting.None));
                default:
                    return new JsonValue(JsonTypeCode.Number, token.ToString(Formatting.None));
            }
        }
    }

    public class JsonObject : IJsonType
    {
        private readonly Dictionary<string, IJsonType> members = new Dictionary<string, IJsonType>();

        /// <summary>
        /// The member's value, or null when the object has no member of that name.
        /// </summary>
        public IJsonType this[string name]
        {
            get
            {
                IJsonType value;
                return members.TryGetValue(name, out value) ? value : null;
            }
        }

        public JsonTypeCode JsonTypeCode
        {
            get { return JsonTypeCode.Object; }
        }

        public JsonTypeCode GetJsonType()
        {
            return JsonTypeCode;
        }

        internal void Add(string name, IJsonType value)
        {
            members[name] = value;
        }
    }

    public class JsonArray : IJsonType, IEnumerable<IJsonType>
    {
        private readonly List<IJsonType> items = new List<IJsonType>();

        public JsonTypeCode JsonTypeCode
        {
            get { return JsonTypeCode.Array; }
        }

        public JsonTypeCode GetJsonType()
        {
            return JsonTypeCode;
        }

        public IEnumerator<IJsonType> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Add(IJsonType item)
        {
            items.Add(item);
        }
    }

    public sealed class JsonNull : IJsonType
    {
        public static readonly JsonNull Null = new JsonNull();

        private JsonNull()
        {
        }

        public JsonTypeCode JsonTypeCode
        {
            get { return JsonTypeCode.Null; }
        }

        public JsonTypeCode GetJsonType()
        {
            return JsonTypeCode;
        }

        public override string ToString()
        {
            return "null";
        }
    }

    /// <summary>
    /// A string, number or boolean; ToString gives its text (a string without its quotes).
    /// </summary>
    internal sealed class JsonValue : IJsonType
    {
        private readonly JsonTypeCode typeCode;
        private readonly string text;

        internal JsonValue(JsonTypeCode typeCode, string text)
        {
            this.typeCode = typeCode;
            this.text = text;
        }

        public JsonTypeCode JsonTypeCode
        {
            get { return typeCode; }
        }

        public JsonTypeCode GetJsonType()
        {
            return typeCode;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
