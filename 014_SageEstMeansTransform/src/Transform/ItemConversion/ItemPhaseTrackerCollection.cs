namespace Sage.EstMeansTransform.Transform.ItemConversion
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;
	using System.Security.Cryptography;

	using Sage.EstBusinessObjects;

	/// <summary>
	/// Collection of item phase trackers, keyed by the old phase/item values.
	/// </summary>
	public class ItemPhaseTrackerCollection : IEnumerable
	{
		/// <summary>
		/// The map is keyed by a hash of old phase plus old item; lookups by new values must scan
		/// every entry.
		/// </summary>
		Hashtable m_trackerMap = new Hashtable();
		/// <summary>
		/// One shared static hash instance is used by all collections, and its ComputeHash is
		/// called without locking.
		/// </summary>
		private static MD5CryptoServiceProvider m_mdhHash = new MD5CryptoServiceProvider();

		public ItemPhaseTrackerCollection()
		{
		}

		/// <summary>
		/// Clear the collection
		/// </summary>
		public void Clear()
		{
			m_trackerMap.Clear();
		}

		/// <summary>
		/// Add the new item to the collection
		/// </summary>
		/// <param name="sourceItemValue">Source item value</param>
		/// <param name="sourcePhaseValue">Source phase value</param>
		/// <param name="newPhaseValue">New phase value</param>
		/// <param name="isMeansItem">Means item flag</param>
		/// <returns>The new item</returns>
		public ItemPhaseTracker Add(string sourcePhaseValue, string newPhaseValue, string sourceItemValue, bool isMeansItem)
		{
			ItemPhaseTracker	itemPhaseTracker = buildItemPhaseTracker(sourcePhaseValue, newPhaseValue, sourceItemValue, isMeansItem);
			this.Add(itemPhaseTracker);

			return itemPhaseTracker;
		}

		/// <summary>
		/// Add the new item to the collection
		/// </summary>
		/// <param name="itemPhaseTracker">An item phase tracker.</param>
		public void Add(ItemPhaseTracker itemPhaseTracker)
		{
			// When the key already exists, the first tracker is kept and the new one is silently
			// dropped, although Add still returns the dropped tracker to its caller.
			string	lookupKey = getLookupKey(itemPhaseTracker);

			if (!m_trackerMap.ContainsKey(lookupKey))
			{
				m_trackerMap.Add(lookupKey, itemPhaseTracker);
			}
		}

		/// <summary>
		/// Gets the lookup key
		/// </summary>
		/// <param name="itemPhaseTracker">An item phase tracker.</param>
		/// <returns>The lookup key</returns>
		private string getLookupKey(ItemPhaseTracker itemPhaseTracker)
		{
			return getLookupKey(itemPhaseTracker.OldItemValue, itemPhaseTracker.OldPhaseValue);
		}

		/// <summary>
		/// Gets the lookup key
		/// </summary>
		/// <param name="oldItemValue">Your old item value</param>
		/// <param name="oldPhaseValue">Your old phase value</param>
		/// <returns>The lookup key</returns>
		private string getLookupKey(string oldItemValue, string oldPhaseValue)
		{
			// The phase length prefixes the key, so for example phase "12" with item "3"
			// and phase "1" with item "23" give different keys.
			string id = (oldPhaseValue == null ? 0 : oldPhaseValue.Length).ToString() + ":" + oldPhaseValue + oldItemValue;

			// ASCII encoding turns any non-ASCII character into '?', which can make different
			// values hash to the same key.
			byte[] fullHash = m_mdhHash.ComputeHash(Encoding.ASCII.GetBytes(id));
			return Convert.ToBase64String(fullHash);
		}

		/// <summary>
		/// Remove a tracker
		/// </summary>
		/// <param name="itemPhaseTracker">An item phase tracker.</param>
		public void Remove(ItemPhaseTracker itemPhaseTracker)
		{
			string	lookupKey = getLookupKey(itemPhaseTracker);

			if (m_trackerMap.ContainsKey(lookupKey))
			{
				m_trackerMap.Remove(lookupKey);
			}
		}

		/// <summary>
		/// Get an item tracker for the new item/phase
		/// </summary>
		/// <param name="newItemValue">The new item value.</param>
		/// <param name="newPhaseValue">The new phase value.</param>
		/// <returns>
		/// Item tracker if found; otherwise null.
		/// </returns>
		public ItemPhaseTracker GetTrackerForNewItemPhase(string newItemValue, string newPhaseValue)
		{
			// This is a linear scan, and if several trackers match, the first one found in
			// hashtable order is returned.
			foreach (ItemPhaseTracker tracker in m_trackerMap.Values)
			{
				if (tracker.NewItemValue == newItemValue && tracker.NewPhaseValue == newPhaseValue)
				{
					return tracker;
				}
			}

			return null;
		}

		/// <summary>
		/// Get an item tracker for the old item/phase (source master format)
		/// </summary>
		/// <param name="oldItemValue">The old item value.</param>
		/// <param name="oldPhaseValue">The old phase value.</param>
		/// <returns>
		/// Item tracker if found; otherwise null.
		/// </returns>
		public ItemPhaseTracker GetTrackerForOldItemPhase(string oldItemValue, string oldPhaseValue)
		{
			string	id = getLookupKey(oldItemValue, oldPhaseValue);

			if (m_trackerMap.ContainsKey(id))
			{
				return m_trackerMap[id] as ItemPhaseTracker;
			}

			return null;
		}

		/// <summary>
		/// Builds an item phase tracker record.
		/// </summary>
		/// <param name="sourceItemValue">Source item value</param>
		/// <param name="sourcePhaseValue">Source phase value</param>
		/// <param name="newPhaseValue">New phase value</param>
		/// <param name="isMeansItem">Means item flag</param>
		/// <returns>The new item</returns>
		private ItemPhaseTracker buildItemPhaseTracker(string sourcePhaseValue, string newPhaseValue, string sourceItemValue, bool isMeansItem)
		{
			//
			// collect the list of values
			//
			ArrayList newItemValues = new ArrayList();

			// Only items already assigned to the same new phase are collected, so item values only
			// have to be unique within one phase.
			foreach (ItemPhaseTracker tracker in m_trackerMap.Values)
			{
				if (tracker.NewPhaseValue == newPhaseValue)
				{
					newItemValues.Add(tracker.NewItemValue);
				}
			}

			//
			// Nothing in the collection, maybe the first phase (so return unaltered item value)
			//
			if (0 == newItemValues.Count)
			{
				// With no items in this phase yet, the source item value is used unchanged.
				return new ItemPhaseTracker(sourcePhaseValue, newPhaseValue, sourceItemValue, sourceItemValue, isMeansItem);
			}

			//
			// sort it
			//
			newItemValues.Sort();

			//
			// search
			//
			string	newItemValue = sourceItemValue;

			while (true)
			{
				// BinarySearch needs the sorted list; the value is incremented until it is absent,
				// for example if 100 and 101 are taken, 100 becomes 102, assuming
				// AutoIncrementItemValue steps by one.
				int binaryIndex = newItemValues.BinarySearch(newItemValue);

				if (binaryIndex < 0)
				{
					break;
				}

				//
				// increment and try search again...
				//
				DataFormatFuncts.AutoIncrementItemValue(ref newItemValue);
			}

			return new ItemPhaseTracker(sourcePhaseValue, newPhaseValue, sourceItemValue, newItemValue, isMeansItem);
		}

		/// <summary>
		/// Gets the enumerator
		/// </summary>
		/// <returns>An IEnumerator</returns>
		public IEnumerator GetEnumerator()
		{
			return new ItemTrackerEnumerator(m_trackerMap.Values);
		}
		
		/// <summary>
		/// An item tracker enumerator.
		/// </summary>
		class ItemTrackerEnumerator : IEnumerator
		{
			ArrayList m_trackerCollection;
			int		  m_index = -1;

			/// <summary>
			/// C'tor
			/// </summary>
			/// <param name="trackerCollection">The collection we want enumerator over.</param>
			public ItemTrackerEnumerator(ICollection trackerCollection)
			{
				// The values are copied into a snapshot, so changes to the collection during
				// enumeration do not affect this enumerator.
				m_trackerCollection = new ArrayList(trackerCollection);
			}
			
			/// <summary>
			/// IEnumerator method
			/// </summary>
			public void Reset()
			{
				m_index = -1;
			}
    
			/// <summary>
			/// IEnumerator method
			/// </summary>
			public object Current
			{
				get
				{
					if (m_index <= -1)
					{
						throw new InvalidOperationException();
					}

					return m_trackerCollection[m_index];
				}
			}

			/// <summary>
			/// IEnumerator method
			/// </summary>
			public bool MoveNext()
			{
				++m_index;
			
				if (m_index < m_trackerCollection.Count)
				{
					return true;
				}
            
				// After the end is reached the index resets to -1, so a further MoveNext starts
				// the enumeration again from the first element.
				m_index = -1;
				return false;
			}
		}
	}
}
