/*
 * Gives derived classes property-change notification. SetProperty writes a backing field only when
 * the new value differs, runs an optional callback, and then raises PropertyChanged through
 * OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace EraModels {
	public partial class ObservableObject : INotifyPropertyChanged {

		// ==========================================================================================================================

		#region Declarations

		#endregion

		// ==========================================================================================================================

		#region Properties

		#endregion

		// ==========================================================================================================================

		#region Event handlers

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		// ==========================================================================================================================

		#region Constructors

		protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName]string propertyName = "", Action onChanged = null) {
			// EqualityComparer<T>.Default compares strings by value, but a reference type without
			// its own equality, such as a new List holding the same items, counts as a change.
			// When the values are equal, nothing is stored, no callback runs, no event fires, and
			// false is returned.
			if (EqualityComparer<T>.Default.Equals(backingStore, value)) {
				return false;
			}
			// The field is written before the callback and the event, so both see the new value.
			backingStore = value;

			if (onChanged != null) {
				onChanged();
			}

			OnPropertyChanged(propertyName);
			return true;
		}

		protected void OnPropertyChanged([CallerMemberName]string propertyName = "") {
			// Copying the delegate to a local means a handler removed on another thread after the
			// null check cannot leave it null at the call.
			var eventHandler = this.PropertyChanged;
			if (eventHandler != null) {
				eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		// ==========================================================================================================================

	}
}
