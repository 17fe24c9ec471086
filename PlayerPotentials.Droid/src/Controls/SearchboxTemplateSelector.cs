/*
 * Maps row view models to row layouts for an MvvmCross RecyclerView. The layout resource id itself
 * serves as the view type, so GetItemLayoutId returns its input unchanged.
 */
using System;
using System.Collections.Generic;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using PlayerPotentials.Core.ViewModels.Rows;

namespace PlayerPotentials.Droid.Controls
{
    public class SearchboxTemplateSelector : IMvxTemplateSelector
    {
        private static readonly Dictionary<Type, int> LayoutTemplates = new Dictionary<Type, int>
        {
            { typeof(PlayerRowViewModel), Resource.Layout.row_player }, { typeof(SquadBuilderPlayerRowViewModel), Resource.Layout.row_squadplayer }
        };

        public int ItemTemplateId { get; set; }

        public int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        public int GetItemViewType(object forItemObject)
        {
            // Matches the exact runtime type only; any other type throws KeyNotFoundException.
            return LayoutTemplates[forItemObject.GetType()];
        }
    }
}
