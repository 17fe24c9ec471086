// Stand-in for Mono.Android's Android.Resource: the framework's own resource ids.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
        }
    }
}
