// Stand-in for MvvmCross's Android binding: MvxAndroidTargetBinding, the Android binding context
// whose BindingInflate builds a layout and binds each view by its MvxBind attribute (any namespace
// prefix), and the BindingInflate extension that activities and fragments call.
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Platforms.Android.Binding.Views;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding : MvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target) : base(target)
        {
        }

        public override void SetValue(object value)
        {
            var target = Target;
            if (target != null)
            {
                SetValueImpl(target, value);
            }
        }

        protected abstract void SetValueImpl(object target, object value);
    }

    /// <summary>Gives the subclass the typed target and the value converted to TValue.</summary>
    public abstract class MvxAndroidTargetBinding<TTarget, TValue> : MvxAndroidTargetBinding
        where TTarget : class
    {
        protected MvxAndroidTargetBinding(TTarget target) : base(target)
        {
        }

        protected new TTarget Target => (TTarget)base.Target;

        public override Type TargetType => typeof(TValue);

        protected sealed override void SetValueImpl(object target, object value) =>
            SetValueImpl((TTarget)target, (TValue)MvxValueConversion.Convert(value, typeof(TValue)));

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxAndroidBindingContextOwner
    {
        MvxAndroidBindingContext BindingContext { get; }
    }

    /// <summary>A binding context that inflates layouts, binding their views to its DataContext.</summary>
    public class MvxAndroidBindingContext : MvxTaskBasedBindingContext
    {
        private readonly Func<Context> _context;

        public MvxAndroidBindingContext(Func<Context> context)
        {
            _context = context;
        }

        public View BindingInflate(int resourceId, ViewGroup root, bool attachToRoot)
        {
            var context = _context();
            var inflater = LayoutInflater.From(context).CloneInContext(context);
            inflater.Factory2 = new MvxBindingLayoutInflaterFactory(inflater, this);
            return inflater.Inflate(resourceId, root, attachToRoot);
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxAndroidBindingContextOwner owner, int resourceId, ViewGroup viewGroup) =>
            owner.BindingContext.BindingInflate(resourceId, viewGroup, viewGroup != null);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>Creates each view of the layout as the inflater would, then binds it by its MvxBind attribute.</summary>
    internal sealed class MvxBindingLayoutInflaterFactory : Java.Lang.Object, LayoutInflater.IFactory2
    {
        private readonly LayoutInflater _inflater;
        private readonly MvxTaskBasedBindingContext _bindingContext;

        public MvxBindingLayoutInflaterFactory(LayoutInflater inflater, MvxTaskBasedBindingContext bindingContext)
        {
            _inflater = inflater;
            _bindingContext = bindingContext;
        }

        public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs) => OnCreateView(name, context, attrs);

        public View OnCreateView(string name, Context context, IAttributeSet attrs)
        {
            var view = _inflater.CreateView(name, null, attrs);
            for (var i = 0; i < attrs.AttributeCount; i++)
            {
                var attributeName = attrs.GetAttributeName(i);
                // Any prefix matches here, while MvvmCross reads MvxBind through its MvxBinding
                // styleable, so only the app's res-auto namespace counts.
                if (attributeName.Substring(attributeName.IndexOf(':') + 1) == MvxBindAttribute.Name)
                {
                    _bindingContext.Bind(view, attrs.GetAttributeValue(i));
                }
            }

            return view;
        }
    }
}
