/*
 * Defines the program's ETW event source, reached through the static Log instance, with one method
 * per kind of event. ScopeTrace writes a Start event when constructed and the matching Stop event,
 * carrying the same id, when disposed, so a using block brackets a traced interval. Each write is
 * skipped when no listener has enabled the source.
 */
using System;
using System.Diagnostics.Tracing;
using System.Threading;
namespace Renveren
{
	[EventSource(Name = "Renveren")]
	class RenverenEventSource : EventSource
	{
		public static RenverenEventSource Log = new RenverenEventSource();
		public RenverenEventSource() { }

		public class Tasks
		{
			public const EventTask Message = (EventTask)1;
			public const EventTask Interval = (EventTask)2;
			public const EventTask Update = (EventTask)3;
			public const EventTask UpdateColour = (EventTask)4;
			public const EventTask ChangeScreen = (EventTask)5;
			public const EventTask Hotkey = (EventTask)6;
			public const EventTask FocusChange = (EventTask)7;
		}
		/// <summary>
		/// The id in each Event attribute must match the id passed to WriteEvent in the same
		/// method.
		/// </summary>
		[Event(1, Message = "{0}", Level = EventLevel.Informational, Opcode = EventOpcode.Info, Task = Tasks.Message)]
		public void Message(string message)
		{
			if (this.IsEnabled())
			{
				WriteEvent(1, message);
			}
		}

		[Event(2, Opcode = EventOpcode.Start, Task = Tasks.Interval)]
		protected void Start(string category, int id, int val, string message)
		{
			if (this.IsEnabled())
			{
				WriteEvent(2, category, id, val, message);
			}
		}

		[Event(3, Opcode = EventOpcode.Stop, Task = Tasks.Interval)]
		protected void Stop(string category, int id)
		{
			if (this.IsEnabled())
			{
				WriteEvent(3, category, id);
			}
		}
		public class ScopeTrace : IDisposable
		{
			public enum Category
			{
				Info,
				Update
			}
			bool _disposed;
			int _id;
			Category _category;
			/// <summary>
			/// A counter shared by all scopes; Interlocked keeps ids unique when scopes start on
			/// several threads.
			/// </summary>
			static int Id;
			public ScopeTrace(string message, Category category, int? val = null)
			{
				_id = Interlocked.Increment(ref Id);
				_category = category;
				// A missing val is logged as 0.
				Log.Start(category.ToString(), _id, val ?? 0, message);
			}
			public void Dispose()
			{
				Dispose(true);
			}
			protected virtual void Dispose(bool disposing)
			{
				// Repeated Dispose calls write Stop only once.
				if (!_disposed)
				{
					if (disposing)
					{
						Log.Stop(_category.ToString(), _id);
					}
					_disposed = true;
				}
			}
		}
		[Event(4, Opcode = EventOpcode.Info, Task = Tasks.Update, Message = "Zoom: {0} ({1}, {2})")]
		public void Update(float zoomFactor, float x, float y)
		{
			if (this.IsEnabled())
			{
				WriteEvent(4, zoomFactor, x, y);
			}
		}
		[Event(5, Opcode = EventOpcode.Info, Task = Tasks.UpdateColour)]
		public void UpdateColour(string colourArray)
		{
			if (this.IsEnabled())
			{
				WriteEvent(5, colourArray);
			}
		}
		[Event(6, Opcode = EventOpcode.Info, Task = Tasks.ChangeScreen)]
		public void ChangeScreen(string name, int left, int top, int right, int bottom, bool trackScreen)
		{
			if (this.IsEnabled())
			{
				// The trackScreen flag is written as 1 or 0.
				WriteEvent(6, name, left, top, right, bottom, trackScreen?1:0);
			}
		}
		/// <summary>
		/// Trigger logging of a hotkey press
		/// </summary>
		/// <param name="hotkey">the name of the hotkey</param>
		/// <param name="amount">the amount it was triggered by (only for holding it)</param>
		[Event(7, Opcode = EventOpcode.Info, Task = Tasks.Hotkey, Message = "{0} by {1}")]
		public void Hotkey(string hotkey, float amount)
		{
			if (this.IsEnabled())
			{
				WriteEvent(7, hotkey, amount);
			}
		}
	}
}
