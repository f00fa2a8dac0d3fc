using UnityEngine;
using System;
using System.Collections.Generic;


namespace BelmeZa {
	public abstract class EnumMapper<T, U> : ScriptableObject, ISerializationCallbackReceiver {

		public U this[T aKey] {
			get {
				// Throws KeyNotFoundException for an unmapped key.
				return m_Mapping[aKey];
			}
		}

		[SerializeField]
		List<T> m_SerializedT = new List<T>();
		[SerializeField]
		List<U> m_SerializedU = new List<U>();

		Dictionary<T, U> m_Mapping = new Dictionary<T, U>();

		/// <summary>
		/// Rebuilds the lookup after Unity loads the paired lists; the value at each index of
		/// m_SerializedU belongs to the key at the same index.
		/// </summary>
		public void OnAfterDeserialize() {
			m_Mapping = new Dictionary<T, U>(m_SerializedT.Count);
			for (int i = 0; i < Math.Min(m_SerializedT.Count, m_SerializedU.Count); ++i) {
				// A repeated key keeps its last value; m_SerializedU's count bounds the keys read from
				// m_SerializedT.
				m_Mapping[m_SerializedT[i]] = m_SerializedU[i];
			}
		}

		public void OnBeforeSerialize() {
		}
	}
}
