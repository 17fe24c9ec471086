/*
 * Runs the squad builder screen: a SkiaSharp canvas paints the selected pitch, and the view model
 * and a squad builder service place views into the main container. When the container's size may
 * have changed, the code stores that size in the view model, removes children other than spinners,
 * canvases and text views, and asks the view model to draw again. This happens on first layout,
 * when a banner appears, on a summary resize and on a badge change. The view model also receives
 * callbacks for formation, pitch and data changes. A menu action renders the container to a bitmap
 * and hands it to the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

using MvvmCross;

using PlayerPotentials.Core.Command;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Contracts.Services.SquadBuilder;
using PlayerPotentials.Core.Models.Badge;
using PlayerPotentials.Core.Models.SquadBuilder;
using PlayerPotentials.Core.Services.SquadBuilder;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Core.ViewModels.SquadBuilder;
using PlayerPotentials.Droid.Views._Base;

using SkiaSharp;
using SkiaSharp.Views.Android;

using Plugin.CurrentActivity;


namespace PlayerPotentials.Droid.Views.SquadBuilder
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation)]
    public class SquadBuilderActivity : BaseActivity<SquadBuilderViewModel>
    {
        #region ViewObjects
        private SKCanvasView _canvasView;
        private global::Android.Views.View _mainContainer;
        private global::Android.Views.View _summaryContainer;

        private IMenuItem _saveMenuItem;
		#endregion

		protected override int ActivityLayoutId => Resource.Layout.activity_squadbuilder;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window?.AddFlags(WindowManagerFlags.Fullscreen);            

            // The banner is watched only when the ads service reports eligibility; once it gains
            // height, the squad is redrawn at the container's size at that moment.
            if (Mvx.IoCProvider != null && Mvx.IoCProvider.Resolve<IAdsCycleService>().AdsEligible())
            {
                LinearLayout bannerAdsLayout = FindViewById<LinearLayout>(Resource.Id.bannerVideoView);
                if (bannerAdsLayout != null)
                {
                    bannerAdsLayout.LayoutChange += BannerAdsLayout_LayoutChange;
                }
            }

            ViewGroup mainContainer = FindViewById<ViewGroup>(Resource.Id.container);
            // This handler and the player container handler detach themselves on first call, so
            // each runs only for the first layout change that fires.
            mainContainer.LayoutChange += MainContainer_LayoutChange;

            RelativeLayout playerContainer = FindViewById<RelativeLayout>(Resource.Id.playerContainter);
            playerContainer.LayoutChange += PlayerContainerView_LayoutChange;

            _canvasView = FindViewById<SKCanvasView>(Resource.Id.canvasView);
            // PaintSurface fires when the canvas is invalidated, which PitchChangedAsync does on a
            // pitch change.
            _canvasView.PaintSurface += OnPaint;

            _mainContainer = mainContainer;
            _summaryContainer = FindViewById<ViewGroup>(Resource.Id.container_squad_overall_summary);

            ViewModel.BadgeChanged = BadgeChanged;
            ViewModel.SummaryDetailResized = SummaryDetailResizedAsync;
        }

        private async void SummaryDetailResizedAsync()
        {
            // The container height is read after a 150 ms wait; the method is async void, so the
            // view model does not wait for the redraw.
            await Task.Delay(150);

            //There is a bug where for some reason this gets called twice without any effect in between (it seems that layout change is not triggered.)
            if (ViewModel.ContainerViewSize.Height == _mainContainer.Height)

                return;

            ViewModel.ContainerViewSize = new ViewSize(_mainContainer.Width, _mainContainer.Height);
            DeleteAllChildrenExceptSpinner(_mainContainer as ViewGroup);
            ViewModel.Draw(true);
        }

        private void BannerAdsLayout_LayoutChange(object sender, LayoutChangeEventArgs e)
        {
            LinearLayout layout = sender as LinearLayout;
            
            // Until the banner has a positive height, the handler stays attached and runs again on
            // later layout changes.
            if (new ViewSize(layout.Width, layout.Height).Height > 0)

            {
                layout.LayoutChange -= BannerAdsLayout_LayoutChange;

                //Ads are not shown if selection opens up so we need to check for the current activity.
                if (CrossCurrentActivity.Current.Activity.GetType() != typeof(SquadBuilderActivity))
                    
                    return;

                ViewModel.ContainerViewSize = new ViewSize(_mainContainer.Width, _mainContainer.Height);
                DeleteAllChildrenExceptSpinner(_mainContainer as ViewGroup);
                ViewModel.Draw(false);
            }
        }

        private void BadgeChanged()
        {
            ViewModel.ContainerViewSize = new ViewSize(_mainContainer.Width, _mainContainer.Height);
            DeleteAllChildrenExceptSpinner(_mainContainer as ViewGroup);
            // Badge changes and summary resizes pass true, while first layout and the banner path
            // pass false for redrawPitch.
            ViewModel.Draw(redrawPitch: true);
        }

        private void PlayerContainerView_LayoutChange(object sender, LayoutChangeEventArgs e)
        {
            var listener = sender as View;

            // Only unsubscribes itself, so the player container's first layout has no other effect
            // here.
            listener.LayoutChange -= PlayerContainerView_LayoutChange;
        }

        private void MainContainer_LayoutChange(object sender, LayoutChangeEventArgs e)
        {
            var mainContainer = sender as ViewGroup;

            mainContainer.LayoutChange -= MainContainer_LayoutChange;

            ViewModel.ContainerViewSize = new ViewSize(mainContainer.Width, mainContainer.Height);
            DeleteAllChildrenExceptSpinner(mainContainer as ViewGroup);
            ViewModel.Draw(false);
        }

        private void OnPaint(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            SKImageInfo info = e.Info;

            // FirstOrDefault gives null if no registered pitch matches the selected type, and that
            // null is passed to the drawer as is.
            Pitch selectedPitch = Pitch.RegisteredPitches.FirstOrDefault(f => f.PitchType == ViewModel.SelectedPitch);

            new FootballFieldDrawerService(
                canvas,
                info,
                selectedPitch).DrawFootballField();
        }

        public override View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
        {
            // Android calls this for each inflated view, so these callbacks are assigned many
            // times; each assignment replaces the last.
            ViewModel.FormationChanged = FormationChanged;
            ViewModel.PitchChanged = PitchChangedAsync;
            ViewModel.SquadDataChanged = SquadDataChanged;

            return base.OnCreateView(parent, name, context, attrs);
        }

        private void DeleteAllChildrenExceptSpinner(ViewGroup viewGroup)
        {
            List<View> deleteChildren = new List<View>();

            for (var i = 0; i < viewGroup.ChildCount; i++)
            {
                // Spinners, canvas views and text views stay in place, and every other child is
                // removed. Children are collected first and removed afterwards, because removing
                // inside the index loop would shift later children down and skip some.
                if (viewGroup.GetChildAt(i) is Spinner || viewGroup.GetChildAt(i) is SKCanvasView || viewGroup.GetChildAt(i) is TextView)

                    continue;

                deleteChildren.Add(viewGroup.GetChildAt(i));
            }

            foreach (View view in deleteChildren)
            {
                viewGroup.RemoveView(view);
            }
        }

        private void FormationChanged()
        {
            ViewGroup mainContainer = FindViewById<ViewGroup>(Resource.Id.container);
            // The container is looked up again here. Its current size, the new and previous
            // formations, the clicked placement and the squad data all go to the squad builder
            // service.
            ViewSize containerSize = new ViewSize(mainContainer.Width, mainContainer.Height);

            Mvx.IoCProvider.Resolve<ISquadBuilderService>().BuildLineUp(
                     containerSize,
                     ViewModel.SelectedFormation,
                     ViewModel.PreviouslySelectedFormation,
                     ViewModel.PlacementClicked,
                     ViewModel.SquadData,
                     false);
        }

        private void PitchChangedAsync()
        {   
            _canvasView.Invalidate();
        }

        private void SquadDataChanged(Boolean isChanged)
        {
            this.SetMenuItemStatus(_saveMenuItem, isChanged);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.squad_builder_navigation_item, menu);

            _saveMenuItem = menu.FindItem(Resource.Id.saveConfiguration);
            // Save starts enabled only for a draft squad or one created for team details; after
            // that, the SquadDataChanged callback sets it.
            SetMenuItemStatus(_saveMenuItem, ViewModel.SquadData.IsDraft || ViewModel.SquadData.IsCreatedForTeamDetails);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.saveConfiguration)
            {
                ViewModel.SaveConfigurationAsync();
                return true;
            }

            else if (item.ItemId == Resource.Id.captureImage)
            {
                TakeScreenshotAndSave();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void SetMenuItemStatus(IMenuItem menuItem, bool isEnabled)
        {
            // If the item has no icon, neither its alpha nor its enabled state changes.
            if (menuItem.Icon == null)

                return;

            if (isEnabled)
            {
                // Mutate gives this icon its own drawable state, so the alpha change does not
                // reach other users of the same drawable; 255 is opaque and 130 is about half.
                menuItem.Icon.Mutate().Alpha = 255;
                menuItem.SetEnabled(true);
            }
            else
            {
                menuItem.Icon.Mutate().Alpha = 130;
                menuItem.SetEnabled(false);
            }
        }

        public override void OnBackPressed()
        {
            ViewModel.CancelCommand.ExecuteAsync();
        }

        private Bitmap GetBitmapFromView(View view, int height, int width)
        {
            // Each pixel takes four bytes. The background, or plain white if there is none, is
            // drawn before the view so transparent areas are filled.
            Bitmap bitmap = Bitmap.CreateBitmap(width, height, global::Android.Graphics.Bitmap.Config.Argb8888);

            global::Android.Graphics.Canvas canvas = new global::Android.Graphics.Canvas(bitmap);

            Drawable bgDrawable = view.Background;

            if (bgDrawable != null)
                bgDrawable.Draw(canvas);
            else
                canvas.DrawColor(global::Android.Graphics.Color.White);

            view.Draw(canvas);

            return bitmap;
        }

        public void TakeScreenshotAndSave()
        {
            if (Mvx.IoCProvider != null)
            {
                // Action buttons are hidden through the placer service before the container is
                // drawn to the bitmap.
                Mvx.IoCProvider.Resolve<IPlayerViewPlacerService>().HideActionButtonsForAll();
            }

            Bitmap bitmap = GetBitmapFromView(_mainContainer, _mainContainer.Height, _mainContainer.Width);

            // The Android bitmap is converted to an SKBitmap before it is wrapped; if no capture
            // handler is set, nothing is sent.
            ViewModel.ScreenCaptured?.Invoke(new Core.Models.SquadBuilder.Badge.Slot.SquadBuilderScreenshot(AndroidExtensions.ToSKBitmap(bitmap)));
        }
    }
}
