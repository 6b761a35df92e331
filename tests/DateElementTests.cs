/*
 * Tests that DateElement reads its bytes as signed nanoseconds from the start of 2001, yields
 * whole seconds, and gives null for null or empty data.
 */
using System;
using Xunit;

namespace IcarosPropertyHandler {
	public class DateElementTests {
		private static DateTime? Date(params byte[] data) {
			return new DateElement { data = data }.GetValue();
		}

		[Fact]
		public void GivesWholeSecondsAfterEpoch() {
			// 2,500,000,000 nanoseconds
			Assert.Equal(new DateTime(2001, 1, 1, 0, 0, 2), Date(0, 0, 0, 0, 0x95, 0x02, 0xF9, 0x00));
		}

		[Fact]
		public void SignExtendsShortNegativeValue() {
			// -86,400,000,000,000 nanoseconds
			Assert.Equal(new DateTime(2000, 12, 31), Date(0xB1, 0x6B, 0x6E, 0xB1, 0x00, 0x00));
		}

		[Fact]
		public void MissingOrEmptyDataGivesNull() {
			// A bare null is passed as the params array itself, so data is null rather than
			// holding one element.
			Assert.Null(Date(null));
			Assert.Null(Date());
		}
	}
}
