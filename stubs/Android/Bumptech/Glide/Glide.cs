// Stand-in for Glide's image loading: no image is fetched (nothing here displays images); the
// target view gets a drawable that names the loaded address.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Bumptech.Glide
{
    [Register("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
    public sealed class Glide : Java.Lang.Object
    {
        private Glide()
        {
        }

        /// <summary>
        /// The context is ignored. Glide ties each request manager to the lifecycle of the context
        /// it is given.
        /// </summary>
        public static RequestManager With(Context context) => new RequestManager();
    }

    [Register("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
    public class RequestManager : Java.Lang.Object
    {
        internal RequestManager()
        {
        }

        public RequestBuilder Load(string @string) => new RequestBuilder(@string);
    }

    [Register("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
    public class RequestBuilder : Java.Lang.Object
    {
        private readonly string _model;

        internal RequestBuilder(string model)
        {
            _model = model;
        }

        public Request.Target.ViewTarget Into(ImageView view)
        {
            view.SetImageDrawable(new LoadedDrawable(_model));
            return new Request.Target.ViewTarget(view);
        }

        private sealed class LoadedDrawable : Drawable
        {
            private readonly string _model;

            public LoadedDrawable(string model)
            {
                _model = model;
            }

            public override string ToString() => _model;
        }
    }
}

namespace Bumptech.Glide.Request.Target
{
    [Register("com/bumptech/glide/request/target/ViewTarget", DoNotGenerateAcw = true)]
    public class ViewTarget : Java.Lang.Object
    {
        internal ViewTarget(Android.Views.View view)
        {
            View = view;
        }

        public Android.Views.View View { get; }
    }
}
