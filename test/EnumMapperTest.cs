/*
 * Fills a mapper's private key and value lists by reflection, rebuilds it, and checks lookups by
 * list position.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace BelmeZa {
	public class EnumMapperTest {
		class DayNames : EnumMapper<DayOfWeek, string> {
		}

		[Fact]
		public void LooksUpValueAtKeysIndex() {
			var mapper = new DayNames();
			void Set(string aField, object aList) {
				typeof(EnumMapper<DayOfWeek, string>).GetField(aField, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(mapper, aList);
			}
			Set("m_SerializedT", new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Friday, DayOfWeek.Monday, DayOfWeek.Sunday });
			Set("m_SerializedU", new List<string> { "Mon", "Fri", "Mo" });
			mapper.OnAfterDeserialize();
			// Monday is at indexes 0 and 2, and the value at index 2 is expected.
			Assert.Equal("Mo", mapper[DayOfWeek.Monday]);
			Assert.Equal("Fri", mapper[DayOfWeek.Friday]);
			// Sunday's index 3 has no value, since only three are given.
			Assert.Throws<KeyNotFoundException>(() => mapper[DayOfWeek.Sunday]);
		}
	}
}
