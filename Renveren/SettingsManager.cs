using System;
using System.Linq;
using System.Windows.Forms;

namespace Renveren
{
	public interface IReadOnlySettingsManager
	{
		IRenverenSettings Settings { get; }
		DateTime LastZoomTime { get; }
		void SetLastZoomTime();
		/// <summary>
		/// The action bound to exactly these modifiers and this key, or null.
		/// </summary>
		InputAction? GetActionForKey(Modifiers modifiers, Keys key);
		event EventHandler Modified;
	}

	public interface ISettingsManager : IReadOnlySettingsManager
	{
		IRenverenSettings ModifiedSettings { get; }
		void ModifySetting(Action<RenverenSettings> modify);
		T ModifySetting<T>(Func<RenverenSettings, T> modify);
		void Save();
		void Reload();
		void Reset();
		string GetBindingText(InputAction action);
		void SetNewBinding(KeyBinding binding);
		void ClearBinding(InputAction action);
	}

	/// <summary>
	/// Holds the saved settings and a live copy of them. Changes go to the live copy, which both
	/// Settings and ModifiedSettings show, so they take effect at once; Save keeps them and Reload
	/// drops them.
	/// </summary>
	public class SettingsManager : ISettingsManager
	{
		RenverenSettings _saved;
		RenverenSettings _live;

		public event EventHandler Modified;

		public IRenverenSettings Settings
		{
			get { return _live; }
		}

		public IRenverenSettings ModifiedSettings
		{
			get { return _live; }
		}

		public DateTime LastZoomTime { get; private set; }

		public void SetLastZoomTime()
		{
			LastZoomTime = DateTime.UtcNow;
		}

		/// <summary>
		/// Takes the saved settings, or the defaults when none were saved.
		/// </summary>
		public void Load()
		{
			_saved = CustomSettings.Default.Settings;
			if (_saved == null)
			{
				_saved = new RenverenSettings();
				_saved.ResetToDefaults();
			}
			Reload();
		}

		public void Save()
		{
			_saved = _live.DeepCopy();
			CustomSettings.Default.Settings = _saved;
			CustomSettings.Default.Save();
		}

		public void Reload()
		{
			_live = _saved.DeepCopy();
			OnModified();
		}

		public void Reset()
		{
			ModifySetting(s => s.ResetToDefaults());
		}

		public void ModifySetting(Action<RenverenSettings> modify)
		{
			modify(_live);
			OnModified();
		}

		public T ModifySetting<T>(Func<RenverenSettings, T> modify)
		{
			T result = modify(_live);
			OnModified();
			return result;
		}

		public InputAction? GetActionForKey(Modifiers modifiers, Keys key)
		{
			var binding = _live.Bindings.FirstOrDefault(b => b.Modifiers == modifiers && b.Key == key);
			return binding == null ? (InputAction?)null : binding.Action;
		}

		public string GetBindingText(InputAction action)
		{
			var binding = _live.Bindings.FirstOrDefault(b => b.Action == action);
			return binding == null ? "None" : binding.ToString();
		}

		public void SetNewBinding(KeyBinding binding)
		{
			ModifySetting(s => { s.Bindings = s.Bindings.Where(b => b.Action != binding.Action).Concat(new[] { binding }).ToList(); });
		}

		public void ClearBinding(InputAction action)
		{
			ModifySetting(s => { s.Bindings = s.Bindings.Where(b => b.Action != action).ToList(); });
		}

		void OnModified()
		{
			Modified?.Invoke(this, EventArgs.Empty);
		}
	}
}
