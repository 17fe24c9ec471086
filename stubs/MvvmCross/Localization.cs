// Stand-in for MvvmCross's localization: the text provider contract (the app implements it) and the
// language binder the app makes, which nothing asks for a text.
namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);
        string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs);
        bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name);
        bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name, params object[] formatArgs);
    }

    public interface IMvxLanguageBinder
    {
    }

    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        public MvxLanguageBinder(string namespaceName = null, string typeName = null)
        {
        }
    }
}
