/*
 * Keeps members that MvvmCross reaches only by reflection from being stripped by the Xamarin
 * linker. Each Include method references the events, properties, methods or constructors a binding
 * may use on a widget or framework type, and the Preserve attribute with AllMembers keeps the
 * class and these methods themselves. Referencing the members is what keeps them, not what the
 * bodies would do if run.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Widget;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Views;

namespace PlayerPotentials.Droid.Linker
{
    //Technique from https://blog.xamarin.com/complete-guide-to-ios-android-linking-with-xamarin/
    [Android.Runtime.Preserve(AllMembers = true)]
    public class LinkerPleaseInclude
    {
        public void Include(Button button)
        {
            // Reading and writing Text in one statement keeps both accessors, plus the Click
            // event.
            button.Click += (s, e) => { button.Text = $"{button.Text}"; };
        }
        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (sender, args) => { checkBox.Checked = !checkBox.Checked; };
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += (sender, args) => { @switch.Checked = !@switch.Checked; };
        }

        public void Include(Android.Views.View view)
        {
            view.Click += (s, e) => { view.ContentDescription = $"{view.ContentDescription}"; };
        }

        public void Include(TextView text)
        {
            text.AfterTextChanged += (sender, args) => { text.Text = $"{text.Text}"; };
            // Hint is touched outside the handler so its accessors are referenced as well as the
            // text-changed event.
            text.Hint = $"{text.Hint}";
        }

        public void Include(CheckedTextView text)
        {
            text.AfterTextChanged += (sender, args) => { text.Text = $"{text.Text}"; };
            text.Hint = $"{text.Hint}";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (sender, args) => { cb.Checked = !cb.Checked; };
        }

        public void Include(SeekBar sb)
        {
            // Keeps the ProgressChanged event and both Progress accessors.
            sb.ProgressChanged += (sender, args) => { sb.Progress = sb.Progress + 1; };
        }

        public void Include(RadioGroup radioGroup)
        {
            radioGroup.CheckedChange += (sender, args) => { radioGroup.Check(args.CheckedId); };
        }

        public void Include(RadioButton radioButton)
        {
            radioButton.CheckedChange += (sender, args) => { radioButton.Checked = args.IsChecked; };
        }

        public void Include(RatingBar ratingBar)
        {
            ratingBar.RatingBarChange += (sender, args) => { ratingBar.Rating = 0.0f + ratingBar.Rating; };
        }

        public void Include(Activity act)
        {
            act.Title = $"{act.Title}";
        }

        public void Include(INotifyCollectionChanged changed)
        {
            // Formatting every event-args property keeps their getters, which collection bindings
            // read.
            changed.CollectionChanged += (s, e) =>
                string.Format("{0}{1}{2}{3}{4}", e.Action, e.NewItems, e.NewStartingIndex, e.OldItems,
                    e.OldStartingIndex);
        }

        public void Include(ICommand command)
        {
            // References CanExecuteChanged, CanExecute and Execute, the members command bindings
            // such as the checked-change binding call.
            command.CanExecuteChanged += (s, e) => { if (command.CanExecute(null)) command.Execute(null); };
        }

        public void Include(MvxPropertyInjector injector)
        {
            // Assigning a new instance keeps the parameterless constructor.
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged += (sender, e) => { var test = e.PropertyName; };
        }

        public void Include(MvxTaskBasedBindingContext context)
        {
            context.Dispose();
            // Keeps both Dispose and the parameterless constructor.
            new MvxTaskBasedBindingContext().Dispose();
        }

        public void Include(MvxNavigationService service,
            IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider)
        {
            // Keeps the MvxNavigationService constructor taking these three arguments.
            service = new MvxNavigationService(null, viewDispatcher, iocProvider);
        }

        public void Include(ConsoleColor color)
        {
            // References Console writing and the ForegroundColor accessors for several colour
            // values.
            Console.Write("");
            Console.WriteLine("");
            color = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.ForegroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Gray;
            Console.ForegroundColor = ConsoleColor.DarkGray;
        }

        public void Include(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder vh, MvxRecyclerView list)
        {
            // Keeps click and long-click events on item views and the ItemsSource setter of
            // MvxRecyclerView.
            vh.ItemView.Click += (sender, args) => { };
            vh.ItemView.LongClick += (sender, args) => { };
            list.ItemsSource = null;
            list.Click += (sender, args) => { };
        }

        public void Include(SearchView searchView)
        {
            // Keeps QueryTextChange and the NewText getter of its arguments.
            searchView.QueryTextChange += (sender, args) => { var test = args.NewText; };
        }

        public void Include(ToggleButton button)
        {
            // Keeps the TextOff and TextOn accessors.
            button.TextOff = $"{button.TextOff}";
            button.TextOn = $"{button.TextOn}";
        }
    }
}
