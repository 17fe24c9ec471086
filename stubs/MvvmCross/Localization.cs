// Stand-in for MvvmCross's localization: the text provider contract and the language binder that
// looks texts up through the registered IMvxTextProvider.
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
        string GetText(string entryKey);
        string GetText(string entryKey, params object[] args);
    }

    /// <summary>Gets texts for one namespace and type name from the registered IMvxTextProvider.</summary>
    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;
        private IMvxTextProvider _textProvider;

        public MvxLanguageBinder(string namespaceName = null, string typeName = null)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        protected IMvxTextProvider TextProvider => _textProvider ??= Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        public virtual string GetText(string entryKey) => TextProvider.GetText(_namespaceName, _typeName, entryKey);

        public virtual string GetText(string entryKey, params object[] args) =>
            TextProvider.GetText(_namespaceName, _typeName, entryKey, args);
    }
}
