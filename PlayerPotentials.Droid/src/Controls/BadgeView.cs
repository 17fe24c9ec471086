/*
 * Renders a squad-builder badge inside a FrameLayout. It inflates a layout resource chosen by
 * badge type, then fills the slot views in that layout, each found by a tag. Construction inflates
 * a layout once. DecorateLayoutWithConfiguration later swaps in the layout for the payload's type
 * through ReInitialize and walks the configured slots. Each slot view is found by a tag built from
 * slot number and data type. The used view gets the player's value and text color, or a numbered
 * colored box in design mode, and the slot's view for the other data type is hidden. BadgeViewType
 * and IsInDesignMode decide which layout and which branch apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Bumptech.Glide.Load;
using MvvmCross;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models.SquadBuilder;
using PlayerPotentials.Core.Models.SquadBuilder.Badge;
using PlayerPotentials.Core.Models.SquadBuilder.Badge.Slot;
using PlayerPotentials.Core.Resources.Images;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Droid.Helpers;
using SkiaSharp.Views.Android;
using Xamarin.Essentials;
using Color = Android.Graphics.Color;
using View = Android.Views.View;

namespace PlayerPotentials.Droid.Controls
{
    public class BadgeView : FrameLayout
    {
        
        /// <summary>
        /// After Initialize this refers to the BadgeView itself, because Inflate with attachToRoot
        /// true returns the root; after ReInitialize it is the separately inflated layout added to
        /// the former parent.
        /// </summary>
        private View _layout;
        public BadgeViewType BadgeViewType { get; set; }
        public bool IsInDesignMode { get; set; }
        /// <summary>
        /// Read by ReInitialize for the pitch background but never assigned by
        /// DecorateLayoutWithConfiguration, so callers must set it before decorating outside design
        /// mode.
        /// </summary>
        public BadgeViewPayload BadgeViewPayload { get; set; }

        /// <summary>
        /// Used by the Xamarin runtime when wrapping an existing Java instance; BadgeViewType keeps
        /// its enum default here, so that default type's layout is inflated.
        /// </summary>
        protected BadgeView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        public BadgeView(Context context, BadgeViewType badgeViewType, bool isInDesignMode = false) : base(context)
        {
            BadgeViewType = badgeViewType;
            IsInDesignMode = isInDesignMode;
            Initialize();
        }

        public BadgeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Attributes are read before Initialize because the inflated layout depends on
            // BadgeViewType; reversing the calls would inflate the default type's layout.
            InitializeAttributes(context, attrs);
            Initialize();
        }

        public BadgeView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitializeAttributes(context, attrs);
            Initialize();
        }

        public BadgeView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context,
            attrs, defStyleAttr, defStyleRes)
        {
            
            InitializeAttributes(context, attrs);
            Initialize();
        }

        private void Initialize()
        {
            // GetIdentifier returns 0 when no layout with the derived name exists, and inflating
            // resource 0 fails.
            var badgeViewId = GetBadgeVieId(BadgeViewType, Context);

            // Inflate the badge xml
            _layout = LayoutInflater.From(Context)
                ?.Inflate(badgeViewId, this, true);
            // Delete and switch buttons start as Gone, so a freshly inflated badge shows them only
            // after SetVisibilityOfTheActionButtons is called with true.
            SetVisibilityOfTheActionButtons(_layout, false);
        }
        
        /// <summary>
        /// Replaces whatever _layout is with a new layout for the current BadgeViewType in the same
        /// parent: on the first call that removes this BadgeView itself from its parent, and later
        /// calls swap out the previously inflated layout. The parent is then painted from the
        /// registered pitch whose PitchType matches BadgeViewPayload, or with a fixed color in
        /// design mode.
        /// </summary>
        private void ReInitialize()
        {
            //Remove the current parent
            var viewParent = (ViewGroup) _layout.Parent;
            viewParent?.RemoveView(_layout);
            
            //Then reInitialize
            var badgeViewId = GetBadgeVieId(BadgeViewType, Context);

            // Inflated without a root so the view stays detached and can be added to viewParent
            // explicitly with wrap-content params below.
            _layout = LayoutInflater.From(Context)
                ?.Inflate(badgeViewId, null, false);
            SetVisibilityOfTheActionButtons(_layout, false);
            
            var params1 = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            viewParent?.AddView(_layout, params1);

            if(!IsInDesignMode)
            {
                var registeredPitch = Pitch.RegisteredPitches.FirstOrDefault(f => f.PitchType == BadgeViewPayload.PitchType);
                viewParent?.SetBackgroundColor(registeredPitch!.BackgroundColor.ToColor());
            }
            else
            {
                viewParent?.SetBackgroundColor(ColorConverters.FromHex("#525252").ToPlatformColor());
            }
        }
        
        /// <summary>
        /// Reads badgeViewType (default 1) and is_in_design_mode (default false) from XML; a null
        /// attribute set leaves both properties unchanged.
        /// </summary>
        private void InitializeAttributes(Context context, IAttributeSet attributeSet)
        {
            if (attributeSet == null)
            {
                return;
            }
            
            var attributes = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.BadgeView);
            BadgeViewType = (BadgeViewType)attributes.GetInt(Resource.Styleable.BadgeView_badgeViewType, 1);
            IsInDesignMode = attributes.GetBoolean(Resource.Styleable.BadgeView_is_in_design_mode, false);
            
        }

        /// <summary>
        /// Maps a badge type to a layout by naming convention: a type whose integer value is 3
        /// resolves the layout named badge_view_3 in this app's package.
        /// </summary>
        public static int GetBadgeVieId(BadgeViewType badgeViewType, Context context)
        {
            var badgeViewIdString = $"badge_view_{(int) badgeViewType}";
            return context.Resources.GetIdentifier(badgeViewIdString, "layout", context.PackageName);
        }

        /// <summary>
        /// The view type is taken from the payload first so ReInitialize inflates the matching
        /// layout. Pass reInitialize false only when _layout already matches that type, since slot
        /// views are looked up in it. Each slot is filled before its unused counterpart is hidden.
        /// </summary>
        public void DecorateLayoutWithConfiguration(BadgeViewPayload badgeViewPayload,  bool reInitialize = true)
        {
            BadgeViewType = badgeViewPayload.BadgeViewTemplateConfiguration.ViewType;
            
            if (reInitialize)
                ReInitialize();
            
            if (!IsInDesignMode)
            {
                //First setup slot, then set visibility
                foreach (var slotConfiguration in badgeViewPayload.BadgeViewTemplateConfiguration.Slots)
                {
                
                    // Player and position come from the argument, whereas ReInitialize reads the
                    // BadgeViewPayload property.
                    SetUsedSlotView(_layout, badgeViewPayload.SelectedPlayer, badgeViewPayload.PositionType,slotConfiguration);
                    DisableUnUsedSlotView(_layout, slotConfiguration);
                }
            }
            else
            {
                foreach (var slotConfiguration in badgeViewPayload.BadgeViewTemplateConfiguration.Slots)
                {
                
                    SetUsedSlotViewForDesignMode(_layout, slotConfiguration);
                    DisableUnUsedSlotView(_layout, slotConfiguration);
                }
            }
            
        }

        /// <summary>
        /// Fills one slot: the view tagged for the configured data type receives either an image
        /// loaded by Glide or text colored by the slot style, then disabled-slot visibility and the
        /// name-slot margin are applied. propertyValue feeds image loading and color calculations,
        /// while the second lookup with the trailing true argument supplies the displayed text.
        /// </summary>
        private void SetUsedSlotView(View badgeView, PlayerSquadDto player, PositionType positionType,
            SlotConfiguration slotConfiguration)
        {
            var itemView = FindViewBySlotInfoFromTag(badgeView, slotConfiguration.SlotNumber,
                slotConfiguration.SlotProperty.DataType);
            var propertyValue =
                SlotProperty.GetPropertyByAttribute(slotConfiguration, player, positionType.ToString());
            var name =
                SlotProperty.GetPropertyByAttribute(slotConfiguration, player, positionType.ToString(), true);

            //Convert to TextView or ImageView
            if (slotConfiguration.SlotProperty.DataType is SlotDataType.Image)
            {
                var nationSlotView = (ImageView) itemView;
                try
                {
                    // Placeholder and error both use badge_default_image, so an empty or
                    // unloadable value still draws the default; int.MinValue is Glide's
                    // original-size marker, so the bitmap is not resized to the view.
                    Bumptech.Glide.Glide.With(badgeView)
                        .Load(propertyValue)
                            .Placeholder(Resource.Drawable.badge_default_image)
                            .Error(Resource.Drawable.badge_default_image)
                            .Format(DecodeFormat.PreferArgb8888)
                            .Override(int.MinValue)
                            .Into(nationSlotView);
                }
                catch (Exception)
                {
                    Task.Delay(150);
                }



            }
            else
            {
                // Any non-image data type is treated as a TextView; the cast throws if the tagged
                // view is of another kind.
                var textView = (TextView)itemView;
                textView.Text = name;
                
                if (slotConfiguration.SlotStyle is null)
                {
                    // No style means plain white text.
                    textView.SetTextColor(Color.White);
                }//Single color
                else if (slotConfiguration.SlotStyle is SingleColorSlotStyle singleColorSlotStyle)
                {
                    textView.SetTextColor(ColorConverters.FromHex(singleColorSlotStyle.Color).ToPlatformColor());
                }//Other cases
                else if (slotConfiguration.SlotStyle is ValueBasedSlotStyle valueBasedSlotStyle)
                {

                    //If font color is predefined
                    if (valueBasedSlotStyle.ColorType == ColorType.PreDefined)
                    {
                        textView.SetTextColor(ColorConverters.FromHex(valueBasedSlotStyle.SingleColor).ToPlatformColor());
                    }//If font color is value based
                    else if (valueBasedSlotStyle.ColorType == ColorType.ValueBased)
                    {
                        // Attribute types not handled below keep 0, an ARGB value with zero alpha.
                        var colorCode = 0;
                        
                        if (slotConfiguration.SlotProperty.AttributeType is SlotAttributeType.Effective
                            or SlotAttributeType.Potential or SlotAttributeType.Rating)
                        {
                            // propertyValue must convert to an integer here; Convert.ToInt32
                            // throws on non-numeric text.
                            colorCode = ColorDataHelper.CalculateRatingColor(Convert.ToInt32(propertyValue)).ToArgb();
                        }
                        else if (slotConfiguration.SlotProperty.AttributeType is SlotAttributeType.Age
                                 or SlotAttributeType.Height)
                        {
                            colorCode = ColorDataHelper.CalculateAgeColor(Convert.ToInt32(propertyValue))
                                .ToArgb();
                        }
                        else if (slotConfiguration.SlotProperty.AttributeType == SlotAttributeType.PreferredFoot)
                        {
                            // Only the first color returned by CalculateFootColor is used for the
                            // text.
                            colorCode = ColorDataHelper
                                .CalculateFootColor(Convert.ToInt32(propertyValue))[0].ToArgb();
                        }

                        textView.SetTextColor(new Color(colorCode));

                    }// If the color is the position of the player
                }else if (slotConfiguration.SlotStyle is PlayerPositionSlotStyle playerPositionSlotStyle)
                {
                    
                    //If font color is predefined
                    if (playerPositionSlotStyle.ColorType == ColorType.PreDefined)
                    {
                        textView.SetTextColor(ColorConverters
                            .FromHex(playerPositionSlotStyle.SingleColor).ToPlatformColor());
                    }//If font color is value based
                    else if (playerPositionSlotStyle.ColorType == ColorType.ValueBased)
                    {
                        // Color is derived from the player's position together with the style's
                        // PositionBasedColor setting.
                        textView.SetTextColor(new Color(ColorDataHelper.CalculatePositionColor(positionType,
                            playerPositionSlotStyle.PositionBasedColor).ToArgb()));
                    }
                    
                    
                }
                

                // Every text slot gets a black shadow of radius 1 offset one pixel right and down,
                // whatever its style.
                textView.SetShadowLayer(1,1,1, Color.Black);



            }

            //If the slot should be gone when not showing, hides it

            var shouldGoneWhenNotVisible = BadgeViewTemplate.ShouldGoneWhenNotVisible(BadgeViewType, slotConfiguration);

            if (!slotConfiguration.IsEnabled)
            {
                // Gone removes the slot from layout so neighbors close up, while Invisible keeps
                // its space; enabled slots are not touched here.
                itemView.Visibility = shouldGoneWhenNotVisible ? ViewStates.Gone : ViewStates.Invisible;
            }

            if (slotConfiguration.SlotProperty.AttributeType == SlotAttributeType.Name)
            {
                // Name slots pull their name_holder container up by 6dp through a negative top
                // margin, and RequestLayout applies it; a missing holder or non-margin params are
                // skipped by the null checks.
                var relativeLayout = badgeView.FindViewById<RelativeLayout>(Resource.Id.name_holder);
                (relativeLayout?.LayoutParameters as MarginLayoutParams)?.SetMargins(0, -AndroidHelper.DpToPx(6), 0, 0);
                relativeLayout?.RequestLayout();
            }



        }

        /// <summary>
        /// Looks up the template for BadgeViewType, finds the slot with the same number and takes
        /// the first selectable property whose data type differs from the configured one. First
        /// throws if the template or slot is missing. If every selectable property shares the
        /// configured data type, nothing is hidden.
        /// </summary>
        private void DisableUnUsedSlotView(View badgeView, SlotConfiguration slotConfiguration)
        {
            var slotProperty = BadgeViewTemplate.BadgeViewTemplateDefinitions.First(f => f.ViewType == BadgeViewType).Slots.First(w => w.SlotNumber == slotConfiguration.SlotNumber).SelectableProperties.FirstOrDefault(w => w.DataType != slotConfiguration.SlotProperty.DataType);

            if (slotProperty is not null)
            {
                var itemView = FindViewBySlotInfoFromTag(badgeView, slotConfiguration.SlotNumber,
                    slotProperty.DataType);
                itemView.Visibility = ViewStates.Gone;
            }

        }

        /// <summary>
        /// Example: slot 2 with SlotDataType.Image is the view tagged Slot2Image; FindViewWithTag
        /// searches the whole subtree and returns null when nothing matches.
        /// </summary>
        private static View FindViewBySlotInfoFromTag(View containerView, int slotNumber, SlotDataType slotDataType)
        {
            var tagName = $"Slot{slotNumber}{Enum.GetName(typeof(SlotDataType), slotDataType)}";
            return containerView.FindViewWithTag(tagName);
        }
        
        //Action buttons
        public void SetVisibilityOfTheActionButtons(View badgeView, bool isVisible)
        {
            // Both tags must exist in the layout, since SetVisibility uses the found view without
            // a null check.
            var deleteView = badgeView.FindViewWithTag("delete");
            var switchView = badgeView.FindViewWithTag("switch");
            SetVisibility(deleteView, isVisible);
            SetVisibility(switchView, isVisible);
        }
        
        public void SetVisibility(View view, bool isVisible = false)
        {
            // Hidden means Gone, so the buttons take no space.
            view.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
        }

        //Designer mode
        private void SetUsedSlotViewForDesignMode(View badgeView, SlotConfiguration slotConfiguration)
        {
            //Colors
            var colors = new List<string>{"#F8C822", "#90C418", "#59ADFF", "#CF60EA", "#FC4850", "#6A5495", "#FDA65D", "#BFFFF0", "#008E89"}; 
            // In design mode each slot becomes a labeled colored box whose color comes from the
            // list above, indexed directly by SlotNumber, so slot numbers must lie from 0 to 8.
            var itemView = FindViewBySlotInfoFromTag(badgeView, slotConfiguration.SlotNumber,
                slotConfiguration.SlotProperty.DataType);
            
            TextView textView; 
            
            //ImageView or TextView
            if (slotConfiguration.SlotProperty.DataType == SlotDataType.Image)
            {
                // An image slot cannot show text. Its ImageView is removed and a new TextView is
                // added to the same parent with the ImageView's own layout params, enlarged and
                // given margins by GetMarginLayoutParams.
                var overridenItemView = GetMarginLayoutParams(itemView, AndroidHelper.DpToPx(2));
                var viewParent = ((ViewGroup) itemView.Parent);
                viewParent.RemoveView(itemView);
                var yes = new TextView(itemView.Context);
                yes.SetPadding(AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2));
                
                viewParent.AddView(yes, overridenItemView);
                
                textView = yes;
            }
            else
            {
                textView = (TextView) itemView;
                textView.SetPadding(AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2), AndroidHelper.DpToPx(2));
                var overridenItemView = GetMarginLayoutParams(itemView, AndroidHelper.DpToPx(2));
                textView.LayoutParameters = overridenItemView;
            }

            // The label is the first character of the localized slot text, a dash and the slot
            // number: if that text begins with S, slot 4 reads S-4. The localized text must be
            // non-empty for Substring(0, 1).
            textView.Text =
                $"{MyTextProvider.GetText("SquadBuilder.Badge.Slot").Substring(0, 1)}-{slotConfiguration.SlotNumber}";
            
            textView.SetBackgroundColor(ColorConverters.FromHex(colors[slotConfiguration.SlotNumber]).ToPlatformColor());
            textView.Gravity = GravityFlags.Center;
            textView.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);

            //Text Color
            var textColor = ColorDataHelper.CalculateForeGroundColorBasedOnBackgroundColor( colors[slotConfiguration.SlotNumber]);
            
            
            // The text color is derived by ColorDataHelper from the same background hex used for
            // the box.
            textView.SetTextColor(textColor.ToPlatformColor());
            textView.SetTypeface(textView.Typeface, TypefaceStyle.Bold);

            if (!slotConfiguration.IsEnabled)
            {
                // Disabled slots stay visible but fade to 20% opacity, unlike normal mode where
                // they are hidden.
                textView.Alpha = .2f;
            }
            
            //Click Event
            textView.Click += (sender, args) =>
            {
                // Clicks publish SlotItemClickInDesignModeMessage with this badge and the slot
                // number through the MvvmCross messenger; without an IoC provider a click does
                // nothing.
                if( Mvx.IoCProvider != null) {
                    Mvx.IoCProvider.Resolve<MvvmCross.Plugin.Messenger.IMvxMessenger>().Publish(new SlotItemClickInDesignModeMessage(this, slotConfiguration.SlotNumber));
                }
            };
            

        }

        /// <summary>
        /// Mutates and returns the view's existing LayoutParams object rather than a copy. When it
        /// has a positive explicit width, width and height each grow by twice the padding (40px
        /// wide with padding 4 becomes 48). All four margins then become 8dp. Returns null when the
        /// view has no params; the cast throws for params that are not MarginLayoutParams.
        /// </summary>
        private static ViewGroup.MarginLayoutParams GetMarginLayoutParams(View view, int padding)
        {
            var marginValue = AndroidHelper.DpToPx(8);
            var itemView = view.LayoutParameters;
            if (itemView != null && view.Width != LayoutParams.WrapContent && itemView.Width > 0)
            {
                itemView.Width += padding * 2;
                itemView.Height += padding * 2;
            }
            
            var overridenItemView = (ViewGroup.MarginLayoutParams) itemView;
            (overridenItemView)?.SetMargins(marginValue, marginValue, marginValue, marginValue);
            return overridenItemView;
        }
    }
}
