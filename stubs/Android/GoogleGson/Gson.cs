// Stand-in for Gson's com.google.gson types that the bindings name.
using Android.Runtime;
using Java.Lang.Reflect;

namespace GoogleGson
{
    /// <summary>
    /// Gson has no members here, so it cannot serialize or parse anything, whereas the real Gson
    /// class has toJson and fromJson.
    /// </summary>
    [Register("com/google/gson/Gson", DoNotGenerateAcw = true)]
    public sealed class Gson : Java.Lang.Object
    {
    }

    [Register("com/google/gson/JsonElement", DoNotGenerateAcw = true)]
    public abstract class JsonElement : Java.Lang.Object
    {
    }

    [Register("com/google/gson/JsonDeserializationContext", "", "")]
    public interface IJsonDeserializationContext : IJavaObject
    {
    }

    [Register("com/google/gson/JsonSerializationContext", "", "")]
    public interface IJsonSerializationContext : IJavaObject
    {
    }

    [Register("com/google/gson/JsonDeserializer", "", "")]
    public interface IJsonDeserializer : IJavaObject
    {
        Java.Lang.Object Deserialize(JsonElement json, IType typeOfT, IJsonDeserializationContext context);
    }

    [Register("com/google/gson/JsonSerializer", "", "")]
    public interface IJsonSerializer : IJavaObject
    {
        JsonElement Serialize(Java.Lang.Object src, IType typeOfSrc, IJsonSerializationContext context);
    }
}
