/*
 * Backs the main container screen with two async commands: one opens the menu view model through
 * the navigation service, and the other clears the query held by the injected query service.
 * Initialization sets a fixed title.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels.Menu;


namespace PlayerPotentials.Core.ViewModels.Main
{
	public class MainContainerViewModel : BaseViewModel
	{
		private readonly IMvxNavigationService _navigationService;
		private readonly IQueryService _queryService;

		public MainContainerViewModel(IMvxNavigationService navigationService, IMvxTextProvider textProvider, IQueryService queryService) : base(textProvider)
		{
			_navigationService = navigationService;
			_queryService = queryService;

			// Both commands are created once here, so their setters' change notification fires
			// only on this first assignment.
			ShowMenuCommand = new MvxAsyncCommand(NavigateToMenuAsync);
			ClearQueryCommand = new MvxAsyncCommand(OnClearQueryAsync);
		}

		private IMvxAsyncCommand _showMenuCommand;
		public IMvxAsyncCommand ShowMenuCommand
		{
			get => _showMenuCommand;
			private set
			{
				if (Equals(_showMenuCommand, value)) return;

				_showMenuCommand = value;
				RaisePropertyChanged(() => ShowMenuCommand);
			}
		}

		private IMvxAsyncCommand _clearQueryCommand;
		public IMvxAsyncCommand ClearQueryCommand
		{
			get => _clearQueryCommand;
			private set
			{
				if (Equals(_clearQueryCommand, value)) return;

				_clearQueryCommand = value;
				RaisePropertyChanged(() => ClearQueryCommand);
			}
		}

		private async Task NavigateToMenuAsync()
		{
			// No parameters are passed to the menu view model.
			await _navigationService.Navigate<MenuViewModel>();
		}

		public override async Task Initialize()
		{
			await base.Initialize();
			this.Title = "Player Potentials 22";
		}

		/// <summary>
		/// The clearing call is synchronous, so a completed task is returned to satisfy the
		/// Task-returning delegate that MvxAsyncCommand takes.
		/// </summary>
		private Task OnClearQueryAsync()
		{
			_queryService.ClearQuery();

			return Task.CompletedTask;
		}
	}
}
