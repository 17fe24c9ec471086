/*
 * Places and rearranges player slots on a football pitch layout for the squad builder and team
 * details screens. Each slot is a RelativeLayout added to the activity's `pitch` ConstraintLayout,
 * and the slot's PositionPlacement is stored as JSON in the view's Tag. Every handler re-reads
 * state from that Tag, and every change writes it back. Taps, the delete and switch buttons, and
 * drag-and-drop all go through the ISquadBuilderService selection stack, so two pushed slots are
 * swapped by that service. Margins from the placement pin each slot inside the pitch through a
 * ConstraintSet, optionally animated with ChangeBounds. The badge drawn in a filled slot is chosen
 * by the static BadgeKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Transitions;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Interpolator.View.Animation;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts.Services.SquadBuilder;
using PlayerPotentials.Core.Models.SquadBuilder;
using PlayerPotentials.Core.Models.SquadBuilder.Badge;
using PlayerPotentials.Core.Services.SquadBuilder;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Core.Utility.Extensions;
using PlayerPotentials.Droid.Controls;
using PlayerPotentials.Droid.Services.Dialogs;
using PlayerPotentials.Droid.Views.SquadBuilder;
using Point = Android.Graphics.Point;

namespace PlayerPotentials.Droid.Services.SquadBuilder
{
    /// <summary>
    /// Holds no per-slot state of its own: slot data lives in view Tags, and the selection stack
    /// lives in ISquadBuilderService, resolved from the MvvmCross container on each use.
    /// </summary>
    public class DroidPlayerPlacerService : IPlayerViewPlacerService
    {
        /// <summary>
        /// Source of badge template configurations; every badge lookup searches
        /// GetAllConfigurations for the entry whose Key equals BadgeKey.
        /// </summary>
        private readonly IBadgeConfigurationManagerService
            _badgeConfigurationManagerService;

        /// <summary>
        /// Static, so one value is shared by every instance of this service and read by both badge
        /// builders; SetBadgeKey is the intended setter.
        /// </summary>
        public static string BadgeKey;
        /// <summary>
        /// Raised by a slot's delete button after the player has been cleared from that slot and
        /// its placeholder shown again.
        /// </summary>
        public Action PlayerRemovedFromPlacementAction { get; set; }

        public DroidPlayerPlacerService(
            IBadgeConfigurationManagerService badgeConfigurationManagerService)
        {
            _badgeConfigurationManagerService = badgeConfigurationManagerService;
        }

        public void SetBadgeKey(string badgeKey)
        {
            BadgeKey = badgeKey;
        }

        /// <summary>
        /// Builds one slot view, adds it to the pitch, positions it and returns its wrapper, or
        /// returns null when the current activity is neither the squad builder nor team details.
        /// The returned wrapper holds a JSON round-tripped copy of playerPositionPlacement, not the
        /// caller's instance. For team details, taps only forward to positionPlacementAction, and
        /// no drag support is attached.
        /// </summary>
        public ViewPositionPlacement CreateInitialFormation(
            PositionGridConfiguration positionGridConfiguration,
            PositionPlacement playerPositionPlacement,
            Action<ViewPositionPlacement> positionPlacementAction,
            bool isCalledForTeamDetails = false)
        {
            var currentActivity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;

            if (currentActivity is not SquadBuilderActivity
                && currentActivity is not Views.Teams.TeamDetailsActivity)
            {
                return null;
            }

            // May be null if the activity has no pitch view; AddView below is null-guarded for
            // that case.
            var pitchLayout = currentActivity.FindViewById<ConstraintLayout>(Resource.Id.pitch);

            var playerPlacementView =
                (RelativeLayout)currentActivity.LayoutInflater.Inflate(
                    Resource.Layout.SquadBuilder_PlayerPlacementView, null);

            playerPlacementView.Id = View.GenerateViewId();
            // The label text is looked up with a key built from the position type, such as
            // "SbPosition." followed by that type.
            playerPlacementView.FindViewById<TextView>(Resource.Id.txtPlayerPosition).Text =
                MyTextProvider.GetText(
                    $"SbPosition.{positionGridConfiguration.PositionType}");

            // The Tag JSON is the slot's authoritative state; later position changes, badge ids
            // and swaps all rewrite it.
            playerPlacementView.Tag =
                JsonConvert.SerializeObject(playerPositionPlacement);

            var layoutParams = new ConstraintLayout.LayoutParams(
                ConstraintLayout.LayoutParams.WrapContent,
                ConstraintLayout.LayoutParams.WrapContent);

            var viewPositionPlacement =
                new ViewPositionPlacement(playerPlacementView,
                    JsonConvert.DeserializeObject<PositionPlacement>(
                        playerPlacementView.Tag.ToString()))
                {
                    PositionPlacementAction = positionPlacementAction
                };

            playerPlacementView.Clickable = true;
            // On each tap the placement is re-read from the Tag first, because swaps, drops and
            // badge insertion may have changed it since the view was created. Empty slot with
            // nothing selected: open selection through the action. Empty slot with a selection:
            // push and swap. Filled slot with nothing selected: push it and toggle its
            // delete/switch buttons. Filled slot with a selection: push and swap.
            playerPlacementView.Click += (sender, args) =>
            {
                var squadBuilderService =
                    MvvmCross.Mvx.IoCProvider.Resolve<ISquadBuilderService>();

                var positionPlacement =
                    JsonConvert.DeserializeObject<PositionPlacement>(
                        playerPlacementView.Tag.ToString());

                viewPositionPlacement.PositionPlacement = positionPlacement;

                if (isCalledForTeamDetails)
                {
                    positionPlacementAction.DynamicInvoke(viewPositionPlacement);

                    return;
                }

                if (viewPositionPlacement.PositionPlacement.SelectedPlayer == null)
                {
                    if (!squadBuilderService.GetSelectionStack().Any())
                    {
                        // Nothing was picked beforehand, so the empty slot hands control to the
                        // caller's action, for example to choose a player.
                        positionPlacementAction.DynamicInvoke(viewPositionPlacement);
                        return;
                    }

                    // A slot is already on the stack, so pushing this one gives the swap its
                    // second entry.
                    squadBuilderService.AddPlayerToSelectionStack(
                        viewPositionPlacement);

                    SwapPlayers();

                    return;
                }

                if (!squadBuilderService.GetSelectionStack().Any())
                {
                    // First selection of a filled slot: it stays on the stack, so the next tapped
                    // slot completes a swap.
                    squadBuilderService.AddPlayerToSelectionStack(
                        viewPositionPlacement);

                    var view = (View)viewPositionPlacement.View;

                    SwitchVisibilityOfTheActionButtons(view);
                    // Only one filled slot at a time shows its action buttons; the others are
                    // hidden, matched by view Id.
                    HideActionButtonsForAllIfPlayerSelectedExceptCurrentView(view);
                    return;
                }

                squadBuilderService.AddPlayerToSelectionStack(
                    viewPositionPlacement);

                SwapPlayers();
            };

            // The view must be attached before SetPlayerViewPosition, which reads view.Parent as
            // the ConstraintLayout to constrain against.
            pitchLayout?.AddView(playerPlacementView, layoutParams);

            SetPlayerViewPosition(viewPositionPlacement);

            if (!isCalledForTeamDetails)
            {
                // Long-press starts a drag and the DragListener accepts drops, so every squad
                // builder slot can be both a drag source and a drop target.
                AttachViewDragListener(playerPlacementView);

                playerPlacementView.SetOnDragListener(new DragListener());
            }


            return viewPositionPlacement;
        }

        /// <summary>
        /// Hides delete/switch buttons on every filled slot on the pitch except the one with
        /// currentView's Id; empty slots are skipped because they carry no badge buttons.
        /// </summary>
        private void HideActionButtonsForAllIfPlayerSelectedExceptCurrentView(
            View currentView)
        {
            foreach (var viewPositionPlacement in GetViewPositionPlacements()
                         .Where(w =>
                             w.PositionPlacement.SelectedPlayer != null &&
                             ((View)w.View).Id != currentView.Id))
            {
                SetVisibilityOfTheActionButtons((View)viewPositionPlacement.View,
                    false);
            }
        }

        /// <summary>
        /// Lets the service swap the two stacked placements, then hides action buttons on every
        /// filled slot, including the one that was just selected.
        /// </summary>
        private void SwapPlayers()
        {
            var squadBuilderService =
                MvvmCross.Mvx.IoCProvider.Resolve<ISquadBuilderService>();

            squadBuilderService.SwapPlayerPositionsFromSelectionStack();

            HideActionButtonsForAllIfPlayerSelected();
        }

        private void HideActionButtonsForAllIfPlayerSelected()
        {
            foreach (var viewPositionPlacement in GetViewPositionPlacements()
                         .Where(w => w.PositionPlacement.SelectedPlayer != null))
            {
                SetVisibilityOfTheActionButtons((View)viewPositionPlacement.View,
                    false);
            }
        }

        /// <summary>
        /// Rebuilds wrappers from the current activity's pitch children on each call, so results
        /// reflect the Tags at that moment. Children whose Tag deserializes to null, such as those
        /// with no Tag, are skipped. The wrappers are fresh objects, so PositionPlacementAction is
        /// not set on them.
        /// </summary>
        public List<ViewPositionPlacement> GetViewPositionPlacements()
        {
            var constraintLayout = Plugin.CurrentActivity.CrossCurrentActivity.Current
                .Activity.FindViewById<ViewGroup>(Resource.Id.pitch);

            var viewPositionPlacements = new List<ViewPositionPlacement>();

            for (var i = 0; i < constraintLayout.ChildCount; i++)
            {
                var payload =
                    JsonConvert.DeserializeObject<PositionPlacement>(
                        constraintLayout.GetChildAt(i)?.Tag?.ToString() ?? string.Empty);

                if (payload != null)
                {
                    viewPositionPlacements.Add(new ViewPositionPlacement(
                        constraintLayout.GetChildAt(i),
                        payload));
                }
            }

            return viewPositionPlacements;
        }

        /// <summary>
        /// Sets the slot's position label and, if the slot already contains its badge, rebuilds
        /// that badge's payload from the current placement and the BadgeKey template, then redraws
        /// it. A slot without a matching badge only gets the new label.
        /// </summary>
        public void UpdatePlayerViewVisuals(
            ViewPositionPlacement viewPositionPlacement, string positionText)
        {
            var playerPlacementView =
                ((View)viewPositionPlacement.View).FindViewById<TextView>(
                    Resource.Id.txtPlayerPosition);

            playerPlacementView.Text = positionText;

            // If BadgeViewId does not parse, viewId stays 0 and the lookup below finds no badge.
            int.TryParse(viewPositionPlacement.PositionPlacement.BadgeViewId,
                out var viewId);

            if (((ViewGroup)viewPositionPlacement.View).FindViewById<BadgeView>(viewId)
                is BadgeView badgeView)
            {
                var badgeViewTemplateConfiguration =
                    _badgeConfigurationManagerService.GetAllConfigurations()
                        .Find(badgeViewTemplateConfiguration =>
                            badgeViewTemplateConfiguration.Key == BadgeKey);

                var badgeViewPayload = new BadgeViewPayload
                {
                    BadgeViewTemplateConfiguration = badgeViewTemplateConfiguration,
                    SelectedPlayer = viewPositionPlacement.PositionPlacement
                        .SelectedPlayer,
                    PositionType = viewPositionPlacement.PositionPlacement.PositionType
                };
                
                badgeView.BadgeViewPayload = badgeViewPayload;
                
                badgeView.DecorateLayoutWithConfiguration(badgeViewPayload);
            }
        }

        /// <summary>
        /// Pins the view to all four edges of its ConstraintLayout parent, using the placement's
        /// BadgeViewMargin as the edge distances, so the margins decide where the slot sits on the
        /// pitch. The placement is also written back into the Tag.
        /// </summary>
        public void SetPlayerViewPosition(
            ViewPositionPlacement viewPositionPlacement,
            bool withAnimation = true)
        {
            var positionPlacement = viewPositionPlacement.PositionPlacement;
            var view = (View)viewPositionPlacement.View;

            var parentLayout = view.Parent as ConstraintLayout;

            view.Tag = JsonConvert.SerializeObject(positionPlacement);

            var badgeViewMargin = positionPlacement.BadgeViewMargin;

            var positionPlacementConstraintSet = new ConstraintSet();
            // Cloning copies the parent's current constraints, so applying the set changes only
            // this view's connections and leaves the other slots where they are.
            positionPlacementConstraintSet.Clone(parentLayout);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Top, parentLayout.Id, (int)ConstraintSet.Top,
                badgeViewMargin.Top);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Bottom, parentLayout.Id, (int)ConstraintSet.Bottom,
                badgeViewMargin.Bottom);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Start, parentLayout.Id, (int)ConstraintSet.Start,
                badgeViewMargin.Left);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.End, parentLayout.Id, (int)ConstraintSet.End,
                badgeViewMargin.Right);

            // BeginDelayedTransition must run before ApplyTo so ChangeBounds records the old
            // bounds and animates the move over 1000 ms; without animation the view jumps straight
            // to its new place.
            if (withAnimation)
            {
                var transition = new ChangeBounds();

                transition.SetInterpolator(
                    new FastOutSlowInInterpolator());
                transition.SetDuration(1000);
                TransitionManager.BeginDelayedTransition(parentLayout, transition);
            }

            positionPlacementConstraintSet.ApplyTo(parentLayout);
        }

        /// <summary>
        /// Moves the source slot's view to the target placement's margins, always animated, and
        /// stores the target placement in the source view's Tag. The target view is not touched
        /// here.
        /// </summary>
        public void AnimatePlayerViewNew2(
            ViewPositionPlacement sourceViewPositionPlacement,
            ViewPositionPlacement targetViewPositionPlacement)
        {
            var positionPlacement = targetViewPositionPlacement.PositionPlacement;

            ConstraintLayout parentLayout = (ConstraintLayout)((View)sourceViewPositionPlacement.View)
                .Parent;
            
            var view = (View)sourceViewPositionPlacement.View;
            
            view.Tag = JsonConvert.SerializeObject(positionPlacement);

            var badgeViewMargin = positionPlacement.BadgeViewMargin;

            var positionPlacementConstraintSet = new ConstraintSet();
            positionPlacementConstraintSet.Clone((ConstraintLayout)((View)sourceViewPositionPlacement.View)
                .Parent);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Top, parentLayout.Id, (int)ConstraintSet.Top,
                badgeViewMargin.Top);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Bottom, parentLayout.Id, (int)ConstraintSet.Bottom,
                badgeViewMargin.Bottom);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.Start, parentLayout.Id, (int)ConstraintSet.Start,
                badgeViewMargin.Left);
            positionPlacementConstraintSet.Connect(view.Id,
                (int)ConstraintSet.End, parentLayout.Id, (int)ConstraintSet.End,
                badgeViewMargin.Right);

            var transition = new ChangeBounds();

            transition.SetInterpolator(
                new FastOutSlowInInterpolator());
            transition.SetDuration(1000);
            TransitionManager.BeginDelayedTransition(parentLayout, transition);
            positionPlacementConstraintSet.ApplyTo(parentLayout);
        }

        /// <summary>
        /// Saves the placement into the slot's Tag, then creates or refreshes the badge that shows
        /// the selected player.
        /// </summary>
        public void AddPlayerIntoPlacement(ViewPositionPlacement viewPositionPlacement)
        {
            var currentActivity = Plugin.CurrentActivity.CrossCurrentActivity.Current
                .Activity;

            var placementView = (ViewGroup)viewPositionPlacement.View;

            placementView.Tag =
                JsonConvert.SerializeObject(viewPositionPlacement.PositionPlacement);

            BadgeViewLayoutInflator(viewPositionPlacement, currentActivity,
                placementView);
        }

        /// <summary>
        /// Uses BadgeViewId in the placement to find an existing badge inside the slot. If none is
        /// found, a new badge of the configured template's view type is created, and its generated
        /// id is stored back into both the placement and the Tag, so later lookups here and in
        /// UpdatePlayerViewVisuals find it. The payload is refreshed in both cases. Only a badge
        /// with no parent, which here is a newly created one, gets its events wired and is added,
        /// so handlers are not attached twice.
        /// </summary>
        private void BadgeViewLayoutInflator(
            ViewPositionPlacement viewPositionPlacement, Activity activity,
            ViewGroup placementView)
        {
            var badgeViewTemplateConfiguration =
                _badgeConfigurationManagerService.GetAllConfigurations()
                    .Find(badgeViewTemplateConfiguration =>
                        badgeViewTemplateConfiguration.Key == BadgeKey);

            int.TryParse(viewPositionPlacement.PositionPlacement.BadgeViewId,
                out var viewId);

            var badgeView = ((ViewGroup)viewPositionPlacement.View).FindViewById<BadgeView>(viewId);

            if (badgeView == null)
            {
                // Assumes a template with Key equal to BadgeKey exists; Find returns null
                // otherwise.
                badgeView = new BadgeView(activity, badgeViewTemplateConfiguration.ViewType);
                badgeView.Id = View.GenerateViewId();
                
                viewPositionPlacement.PositionPlacement.BadgeViewId = badgeView.Id.ToString();
                ((ViewGroup)viewPositionPlacement.View).Tag = JsonConvert.SerializeObject(viewPositionPlacement.PositionPlacement);
            }
            
            var badgeViewPayload = new BadgeViewPayload
            {
                BadgeViewTemplateConfiguration = badgeViewTemplateConfiguration,
                SelectedPlayer = viewPositionPlacement.PositionPlacement.SelectedPlayer,
                PositionType = viewPositionPlacement.PositionPlacement.PositionType
            };
            
            badgeView.BadgeViewPayload = badgeViewPayload;
                
            badgeView.DecorateLayoutWithConfiguration(badgeViewPayload);

            if (badgeView.Parent == null)
            {
                var placeHolder =
                    ((ViewGroup)viewPositionPlacement.View).FindViewWithTag(
                        "emptyPlaceHolder");

                // Hides the empty placeholder with Invisible rather than Gone, so it keeps its
                // space in the slot's layout.
                SetVisibility(placeHolder);

                // Wires the delete and switch handlers and starts both buttons hidden; a tap on
                // the filled slot toggles them.
                AddDeleteAndSwitchEvents(badgeView, viewPositionPlacement);

                var relativeLayoutParams =
                    new RelativeLayout.LayoutParams(
                        RelativeLayout.LayoutParams.WrapContent,
                        RelativeLayout.LayoutParams.WrapContent);

                relativeLayoutParams.AddRule(LayoutRules.CenterInParent);

                placementView.AddView(badgeView, relativeLayoutParams);
            }
        }

        /// <summary>
        /// Both buttons are found by their Tags, "delete" and "switch", inside the badge and are
        /// hidden at first. Each handler clears the selection stack first, so an in-progress
        /// selection cannot turn into a swap with a slot whose state has just changed.
        /// </summary>
        private void AddDeleteAndSwitchEvents(
            ViewGroup inflatedView,
            ViewPositionPlacement viewPositionPlacement)
        {
            var deleteButtonView = inflatedView.FindViewWithTag("delete");
            var switchButtonView = inflatedView.FindViewWithTag("switch");

            SetVisibility(deleteButtonView);
            SetVisibility(switchButtonView);

            deleteButtonView.Click += (sender, args) =>
            {
                MvvmCross.Mvx.IoCProvider.Resolve<ISquadBuilderService>()
                    .ClearSelectionStack();

                var placementView =
                    (ViewGroup)viewPositionPlacement.View;

                // Removing the badge means a later AddPlayerIntoPlacement will not find the old
                // BadgeViewId among the children and will create a fresh badge.
                placementView.RemoveView(inflatedView);

                // The Tag is read again here instead of using the captured placement, because
                // swaps may have changed the slot since these handlers were attached.
                var positionPlacement =
                    JsonConvert.DeserializeObject<PositionPlacement>(
                        ((ViewGroup)viewPositionPlacement.View).Tag.ToString());

                positionPlacement.SetSelectedPlayer(null);

                placementView.Tag =
                    JsonConvert.SerializeObject(positionPlacement);

                var placeHolder =
                    ((ViewGroup)viewPositionPlacement.View).FindViewWithTag(
                        "emptyPlaceHolder");

                SetVisibility(placeHolder, true);

                PlayerRemovedFromPlacementAction?.Invoke();
            };

            // Refreshes the wrapper from the Tag, hands it to the slot's placement action, for
            // example to choose a replacement player, and hides the buttons.
            switchButtonView.Click += (sender, args) =>
            {
                MvvmCross.Mvx.IoCProvider.Resolve<ISquadBuilderService>()
                    .ClearSelectionStack();

                var positionPlacement =
                    JsonConvert.DeserializeObject<PositionPlacement>(
                        ((ViewGroup)viewPositionPlacement.View).Tag.ToString());

                viewPositionPlacement.PositionPlacement = positionPlacement;

                viewPositionPlacement.PositionPlacementAction.DynamicInvoke(
                    viewPositionPlacement);

                SetVisibilityOfTheActionButtons(inflatedView, false);
            };
        }

        /// <summary>
        /// Defaults to hiding; hidden views use Invisible, so they keep their space in the layout.
        /// </summary>
        public void SetVisibility(View view, bool isVisible = false)
        {
            view.Visibility = isVisible ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// Uses the delete button's current state for both buttons: if delete is Visible, both
        /// become Invisible; otherwise both become Visible, even if the switch button was out of
        /// step.
        /// </summary>
        public void SwitchVisibilityOfTheActionButtons(View inflatedView)
        {
            var deleteButtonView = inflatedView.FindViewWithTag("delete");
            var switchButtonView = inflatedView.FindViewWithTag("switch");

            var isVisible =
                deleteButtonView.Visibility == ViewStates.Visible;

            SetVisibility(deleteButtonView, !isVisible);
            SetVisibility(switchButtonView, !isVisible);
        }

        /// <summary>
        /// Shows or hides both action buttons together, without checking their current state.
        /// </summary>
        public void SetVisibilityOfTheActionButtons(View inflatedView,
            bool isVisible)
        {
            var deleteButtonView = inflatedView.FindViewWithTag("delete");
            var switchButtonView = inflatedView.FindViewWithTag("switch");

            SetVisibility(deleteButtonView, isVisible);
            SetVisibility(switchButtonView, isVisible);
        }

        /// <summary>
        /// Drag shadow that is an exact drawing of the dragged slot, held by its centre; for a
        /// 120×80 view the shadow is 120×80 with the touch point at (60, 40).
        /// </summary>
        private class DragShadowBuilder : View.DragShadowBuilder
        {
            private View _view;

            public DragShadowBuilder(View view)
            {
                _view = view;
            }

            public override void OnProvideShadowMetrics(Point outShadowSize,
                Point outShadowTouchPoint)
            {
                var width = _view.Width;
                var height = _view.Height;

                outShadowSize.Set(width, height);
                outShadowTouchPoint.Set(width / 2, height / 2);
            }

            public override void OnDrawShadow(Canvas canvas)
            {
                _view.Draw(canvas);
            }
        }

        /// <summary>
        /// Starts a drag only for slots holding a player. The view itself is passed as the drag's
        /// local state, which DragListener reads back on drop, and the source is hidden until the
        /// drag ends.
        /// </summary>
        public void OnLongClick(object sender, View.LongClickEventArgs e)
        {
            var view = (View)sender;

            var payload =
                JsonConvert.DeserializeObject<PositionPlacement>(
                    view.Tag.ToString());

            if (payload.SelectedPlayer == null)
            {
                return;
            }

            var shadowBuilder = new DragShadowBuilder(view);

            // StartDrag is used below Android N (API 24) and StartDragAndDrop from N onward.
            if (Build.VERSION.SdkInt < BuildVersionCodes.N)
            {
                view.StartDrag(null, shadowBuilder, view, 0);
            }
            else
            {
                view.StartDragAndDrop(null, shadowBuilder, view, 0);
            }

            view.Visibility = ViewStates.Invisible;
        }

        private void AttachViewDragListener(View view)
        {
            view.LongClick += OnLongClick;
        }

        /// <summary>
        /// Hides action buttons only on the slots currently on the selection stack, then empties
        /// the stack.
        /// </summary>
        public void HideActionButtonsForAll()
        {
            var squadBuilderService =
                MvvmCross.Mvx.IoCProvider.Resolve<ISquadBuilderService>();

            foreach (var viewPositionPlacement in squadBuilderService
                         .GetSelectionStack())
            {
                SetVisibilityOfTheActionButtons(
                    (View)viewPositionPlacement.View, false);
            }

            squadBuilderService.ClearSelectionStack();
        }

        /// <summary>
        /// Registered on every squad builder slot. Started must return true for the view to receive
        /// later events for this drag. The drop target is dimmed while a drag hovers over it, and a
        /// drop pushes the source and then the target onto a cleared stack before the service swaps
        /// them.
        /// </summary>
        private class DragListener : Java.Lang.Object, View.IOnDragListener
        {
            public bool OnDrag(View v, DragEvent e)
            {
                // This is the source slot view passed as local state in OnLongClick.
                var draggableItem = e.LocalState as View;
                
                switch (e.Action)
                {
                    case DragAction.Started:
                        return true;

                    case DragAction.Entered:
                        v.Alpha = 0.3f;
                        return true;

                    case DragAction.Location:
                        return true;

                    // Restores full opacity when the drag leaves without dropping; Invalidate
                    // forces a redraw.
                    case DragAction.Exited:
                        v.Alpha = 1;
                        v.Invalidate();

                        return true;

                    case DragAction.Drop:
                        var sourcePlacement =
                            JsonConvert.DeserializeObject<PositionPlacement>(
                                draggableItem.Tag.ToString());

                        var sourceViewPlacement =
                            new ViewPositionPlacement(draggableItem, sourcePlacement);

                        var targetPlacement =
                            JsonConvert.DeserializeObject<PositionPlacement>(
                                v.Tag.ToString());

                        var targetViewPlacement =
                            new ViewPositionPlacement(v, targetPlacement);

                        var squadBuilderService =
                            MvvmCross.Mvx.IoCProvider
                                .Resolve<ISquadBuilderService>();

                        // Clearing first makes sure the stack holds exactly this source and
                        // target, in that order, whatever was selected by taps before.
                        squadBuilderService.ClearSelectionStack();

                        squadBuilderService.AddPlayerToSelectionStack(
                            sourceViewPlacement);
                        squadBuilderService.AddPlayerToSelectionStack(
                            targetViewPlacement);

                        // Swap the playerpositions.
                        squadBuilderService.SwapPlayerPositionsFromSelectionStack(
                            isFromDragAndDropEvent: true);

                        v.Alpha = 1;
                        return true;

                    // Ended reaches every registered slot; the source is made visible again
                    // through Post, so the change runs after the current drag event has been
                    // handled.
                    case DragAction.Ended:
                        draggableItem.Post(() =>
                        {
                            draggableItem.Visibility = ViewStates.Visible;
                        });
                        v.Invalidate();
                        return true;
                }

                // Any other action returns false, meaning the event is not handled by this
                // listener.
                return false;
            }
        }
    }
}
