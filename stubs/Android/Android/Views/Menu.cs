// Stand-in for Mono.Android's android.view menus: a menu of items (inflated from the app's
// Resources/menu XML), whose selection goes to the menu's owner (activity, navigation view).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Java.Lang;

namespace Android.Views
{
    public enum MenuPerformFlags
    {
        None = 0
    }

    [Register("android/view/Menu", "", "")]
    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
        bool PerformIdentifierAction(int id, MenuPerformFlags flags);
    }

    [Register("android/view/SubMenu", "", "")]
    public interface ISubMenu : IMenu
    {
    }

    [Register("android/view/MenuItem", "", "")]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        ICharSequence TitleFormatted { get; }
        Drawable Icon { get; }
        View ActionView { get; }
        bool IsCheckable { get; }
        IMenuItem SetTitle(ICharSequence title);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetChecked(bool @checked);
    }

    public static class IMenuItemExtensions
    {
        public static IMenuItem SetTitle(this IMenuItem self, string title) => self.SetTitle(title == null ? null : new Java.Lang.String(title));
    }

    [Register("android/view/MenuInflater", DoNotGenerateAcw = true)]
    public class MenuInflater : Java.Lang.Object
    {
        private readonly Context _context;

        public MenuInflater(Context context)
        {
            _context = context;
        }

        // Adds the items of Resources/menu/<name>.xml (groups, sub-menus, action layouts) to menu.
        public virtual void Inflate(int menuRes, IMenu menu)
        {
            string name = ResourceTable.NameOf(menuRes, "menu");
            XElement root = ResourceTable.LoadXml("menu", name) ?? throw new Resources.NotFoundException($"Resource ID #0x{menuRes:x} (menu/{name})");
            Parse(root, (Menu)menu, 0);
        }

        private void Parse(XElement element, Menu menu, int groupId)
        {
            foreach (XElement child in element.Elements())
            {
                var attrs = new XmlAttributeSet(child);
                if (child.Name.LocalName == "group")
                {
                    int group = ResourceTable.ReferenceId(attrs.AndroidRaw("id"));
                    Parse(child, menu, group);
                    menu.SetGroupVisible(group, ResourceTable.ParseBool(attrs.AndroidRaw("visible"), true));
                    menu.SetGroupEnabled(group, ResourceTable.ParseBool(attrs.AndroidRaw("enabled"), true));
                    string behavior = attrs.Android("checkableBehavior");
                    if (behavior == "single" || behavior == "all")
                    {
                        menu.SetGroupCheckable(group, true, behavior == "single");
                    }
                    continue;
                }
                if (child.Name.LocalName != "item")
                {
                    continue;
                }
                int order = ResourceTable.ParseInt("orderInCategory", attrs.AndroidRaw("orderInCategory"), 0);
                var item = (MenuItem)menu.Add(groupId, ResourceTable.ReferenceId(attrs.AndroidRaw("id")), order, attrs.Android("title"));
                int icon = ResourceTable.ReferenceId(attrs.AndroidRaw("icon"));
                if (icon != 0)
                {
                    item.SetIcon(icon);
                }
                item.SetVisible(ResourceTable.ParseBool(attrs.AndroidRaw("visible"), true));
                item.SetEnabled(ResourceTable.ParseBool(attrs.AndroidRaw("enabled"), true));
                item.SetCheckable(ResourceTable.ParseBool(attrs.AndroidRaw("checkable"), item.IsCheckable));
                item.SetChecked(ResourceTable.ParseBool(attrs.AndroidRaw("checked"), false));
                int actionLayout = ResourceTable.ReferenceId(attrs.AppRaw("actionLayout"));
                if (actionLayout != 0)
                {
                    item.SetActionView(actionLayout);
                }
                else if (attrs.App("actionViewClass") is string actionViewClass)
                {
                    item.SetActionView(LayoutInflater.From(_context).CreateView(actionViewClass, null, null));
                }
                if (child.Element("menu") is XElement subMenu)
                {
                    Parse(subMenu, item.CreateSubMenu(), 0);
                }
            }
        }
    }

    // A menu; selecting an item calls the owner's callback (its root menu's, for a sub-menu).
    internal class Menu : Java.Lang.Object, IMenu
    {
        private readonly List<MenuItem> _items = new List<MenuItem>();
        private readonly Dictionary<int, bool> _exclusiveGroups = new Dictionary<int, bool>();

        public Menu(Context context, Func<IMenuItem, bool> onItemSelected)
        {
            Context = context;
            OnItemSelected = onItemSelected;
        }

        public Context Context { get; }
        public Func<IMenuItem, bool> OnItemSelected { get; set; }

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem(this, groupId, itemId, order, title);
            int index = _items.FindIndex(i => i.Order > order);
            _items.Insert(index < 0 ? _items.Count : index, item);
            if (_exclusiveGroups.TryGetValue(groupId, out _))
            {
                item.SetCheckable(true);
            }
            return item;
        }

        public IMenuItem FindItem(int id)
        {
            foreach (MenuItem item in _items)
            {
                if (item.ItemId == id)
                {
                    return item;
                }
                if (item.SubMenu?.FindItem(id) is IMenuItem found)
                {
                    return found;
                }
            }
            return null;
        }

        public void Clear() => _items.Clear();

        public void SetGroupVisible(int group, bool visible) => _items.Where(i => i.GroupId == group).ToList().ForEach(i => i.SetVisible(visible));

        public void SetGroupEnabled(int group, bool enabled) => _items.Where(i => i.GroupId == group).ToList().ForEach(i => i.SetEnabled(enabled));

        public void SetGroupCheckable(int group, bool checkable, bool exclusive)
        {
            _exclusiveGroups[group] = exclusive;
            _items.Where(i => i.GroupId == group).ToList().ForEach(i => i.SetCheckable(checkable));
        }

        public bool PerformIdentifierAction(int id, MenuPerformFlags flags) => (FindItem(id) as MenuItem)?.Invoke() ?? false;

        internal bool IsExclusive(int group) => _exclusiveGroups.TryGetValue(group, out bool exclusive) && exclusive;

        // Checking an item of a single-choice group unchecks the others.
        internal void Checked(MenuItem item)
        {
            if (IsExclusive(item.GroupId))
            {
                foreach (MenuItem other in _items.Where(i => i != item && i.GroupId == item.GroupId))
                {
                    other.SetChecked(false);
                }
            }
        }
    }

    internal sealed class SubMenu : Menu, ISubMenu
    {
        public SubMenu(MenuItem item, Menu parent) : base(parent.Context, i => parent.OnItemSelected?.Invoke(i) ?? false)
        {
            Item = item;
        }

        public IMenuItem Item { get; }
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        private readonly Menu _menu;
        private SubMenu _subMenu;

        public MenuItem(Menu menu, int groupId, int itemId, int order, string title)
        {
            _menu = menu;
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            TitleFormatted = title == null ? null : new Java.Lang.String(title);
        }

        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public ICharSequence TitleFormatted { get; private set; }
        public Drawable Icon { get; private set; }
        public View ActionView { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsCheckable { get; private set; }
        public bool IsChecked { get; private set; }
        public bool HasSubMenu => _subMenu != null;
        public ISubMenu SubMenu => _subMenu;

        public IMenuItem SetTitle(ICharSequence title)
        {
            TitleFormatted = title;
            return this;
        }

        public IMenuItem SetIcon(Drawable icon)
        {
            Icon = icon;
            return this;
        }

        public IMenuItem SetIcon(int iconRes) => SetIcon(iconRes == 0 ? null : _menu.Context.Resources.GetDrawable(iconRes));

        public IMenuItem SetActionView(View view)
        {
            ActionView = view;
            return this;
        }

        public IMenuItem SetActionView(int resId) => SetActionView(LayoutInflater.From(_menu.Context).Inflate(resId, null));

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetCheckable(bool checkable)
        {
            IsCheckable = checkable;
            return this;
        }

        /// <summary>
        /// Here SetChecked does nothing on a non-checkable item. Android stores the checked state
        /// whether or not the item is checkable.
        /// </summary>
        public IMenuItem SetChecked(bool @checked)
        {
            if (IsCheckable)
            {
                IsChecked = @checked;
                if (@checked)
                {
                    _menu.Checked(this);
                }
            }
            return this;
        }

        internal SubMenu CreateSubMenu() => _subMenu = new SubMenu(this, _menu);

        /// <summary>
        /// Here an item with a sub-menu never reaches the callback. On Android, invoking such an
        /// item still offers it to the menu callback before the sub-menu opens.
        /// </summary>
        internal bool Invoke() => IsEnabled && !HasSubMenu && (_menu.OnItemSelected?.Invoke(this) ?? false);

        public override string ToString() => TitleFormatted?.ToString();
    }
}
