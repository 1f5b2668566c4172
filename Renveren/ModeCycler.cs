using System;
using System.Linq;

namespace Renveren
{
	public interface IModeCycler<TMode>
	{
		TMode Mode { get; }
		bool IsModeEnabled(TMode mode);
	}

	public interface IValueModeCycler<TMode, TValue> : IModeCycler<TMode>
	{
		TValue Value { get; }
	}

	/// <summary>
	/// A current mode out of a fixed list of modes, each of which can be left out of the cycle.
	/// Serialised with RenverenSettings.
	/// </summary>
	[Serializable]
	public abstract class ModeCycler<TMode> : IModeCycler<TMode>
	{
		readonly TMode[] _modes;
		bool[] _enabled;

		protected ModeCycler(TMode mode, TMode[] modes)
		{
			_modes = modes;
			_enabled = new bool[modes.Length];
			Mode = mode;
		}

		public TMode Mode { get; set; }

		public void SetModeEnabled(TMode mode, bool enabled)
		{
			_enabled[Array.IndexOf(_modes, mode)] = enabled;
		}

		public bool IsModeEnabled(TMode mode)
		{
			return _enabled[Array.IndexOf(_modes, mode)];
		}

		/// <summary>
		/// Moves to the next enabled mode after the current one, wrapping round, and returns it.
		/// With no mode enabled the mode stays as it is.
		/// </summary>
		public TMode Cycle()
		{
			int current = Array.IndexOf(_modes, Mode);
			for (int step = 1; step <= _modes.Length; step++)
			{
				int next = (current + step) % _modes.Length;
				if (_enabled[next])
				{
					Mode = _modes[next];
					break;
				}
			}
			return Mode;
		}

		/// <summary>
		/// The copy has its own enabled modes, so changing either leaves the other as it was.
		/// </summary>
		protected ModeCycler<TMode> Copy()
		{
			var copy = (ModeCycler<TMode>)MemberwiseClone();
			copy._enabled = (bool[])_enabled.Clone();
			return copy;
		}
	}

	/// <summary>
	/// Modes 0 to count - 1, each with a value that valueFunc gives.
	/// </summary>
	[Serializable]
	public class IntModeCycler<TValue> : ModeCycler<int>, IValueModeCycler<int, TValue>
	{
		// A delegate is not serialised; RenverenSettings.OnDeserialized puts it back.
		[NonSerialized]
		Func<int, TValue> _valueFunc;

		public IntModeCycler(int mode, int count, Func<int, TValue> valueFunc)
			: base(mode, Enumerable.Range(0, count).ToArray())
		{
			_valueFunc = valueFunc;
		}

		public TValue Value
		{
			get { return _valueFunc(Mode); }
		}

		public void SetValueFunc(Func<int, TValue> valueFunc)
		{
			_valueFunc = valueFunc;
		}

		public IntModeCycler<TValue> ShallowCopy()
		{
			return (IntModeCycler<TValue>)Copy();
		}
	}

	/// <summary>
	/// Every value of the enum is a mode, in the enum's order.
	/// </summary>
	[Serializable]
	public class EnumModeCycler<TEnum> : ModeCycler<TEnum> where TEnum : struct
	{
		public EnumModeCycler(TEnum mode)
			: base(mode, (TEnum[])Enum.GetValues(typeof(TEnum)))
		{
		}

		public EnumModeCycler<TEnum> ShallowCopy()
		{
			return (EnumModeCycler<TEnum>)Copy();
		}
	}
}
