/*
 * Exposes the navigation store's current view model to the view, re-raising the change whenever
 * the store reports one, and passes a chosen culture to the resources class.
 */
using System.Globalization;
using ResourcesWarrantyRegistration = WarrantyRegistration2.Properties.Resources;

namespace WarrantyRegistration2;

public class MainViewModel : ViewModelBase
{
    // Connects and subscribs to NavigationStore's CurrentViewModel in case of ViewModel Changes.
    public MainViewModel()
    {
        NavigationStore.CurrentViewModelChanged += OnCurrentViewModelChanged;
    }
 private void OnCurrentViewModelChanged()
        {
            OnPropertyChanged(nameof(CurrentViewModel));
        }

        private CultureInfo _culture;

        public CultureInfo Culture
        {
            get => _culture;
            set
            {
                _culture = value;
                UpdateCulture();
            }
        }

        public ViewModelBase CurrentViewModel => NavigationStore.CurrentViewModel;
        /// <summary>
        /// The resources Culture is static, so this affects every later resource lookup, not just
        /// this instance.
        /// </summary>
        private void UpdateCulture() => ResourcesWarrantyRegistration.Culture = _culture;
    }
