using System.Collections;
using System.Collections.Generic;

namespace Renveren
{
	/// <summary>
	/// Pairs that can be looked up from either side; it enumerates them first to second.
	/// </summary>
	public class BiDictionary<TFirst, TSecond> : IEnumerable<KeyValuePair<TFirst, TSecond>>
	{
		readonly Dictionary<TFirst, TSecond> _forward = new Dictionary<TFirst, TSecond>();
		readonly Dictionary<TSecond, TFirst> _reverse = new Dictionary<TSecond, TFirst>();

		public IReadOnlyDictionary<TSecond, TFirst> Reverse
		{
			get { return _reverse; }
		}

		public void Add(TFirst first, TSecond second)
		{
			_forward.Add(first, second);
			_reverse.Add(second, first);
		}

		public IEnumerator<KeyValuePair<TFirst, TSecond>> GetEnumerator()
		{
			return _forward.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
