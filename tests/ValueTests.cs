/*
 * Point3D and Serial's integer side: the parts of the library that need no component.
 */
using System;
using UOAI;
using Xunit;

namespace UOAI.Tests
{
	public class ValueTests
	{
		[Fact]
		public void Point3DEqualsByValueAndOrdersByXThenYThenZ()
		{
			Assert.True(new Point3D(1, 2, 3) == new Point3D(1, 2, 3));
			Assert.True(new Point3D(1, 2, 3).Equals((object)new Point3D(1, 2, 3)));
			Assert.True(new Point3D(1, 2, 3) != new Point3D(1, 2, 4));
			Assert.False(new Point3D(1, 2, 3).Equals(null));

			// Points are ordered by X first: (1,9,9) comes before (2,0,0) even though its Y and Z
			// are larger, and Y decides only when X is equal.
			Assert.True(new Point3D(1, 9, 9).CompareTo(new Point3D(2, 0, 0)) < 0);
			Assert.True(new Point3D(1, 3, 0).CompareTo(new Point3D(1, 2, 9)) > 0);
			Assert.True(new Point3D(1, 2, 3).CompareTo(new Point3D(1, 2, 4)) < 0);
			Assert.Equal(0, new Point3D(1, 2, 3).CompareTo((object)new Point3D(1, 2, 3)));
			// Null sorts below every point, so CompareTo(null) gives 1, while an argument of
			// another type throws ArgumentException.
			Assert.Equal(1, Point3D.Zero.CompareTo(null));
			Assert.Throws<ArgumentException>(() => Point3D.Zero.CompareTo("0"));
		}

		[Fact]
		public void SerialSortsPositiveValuesIntoMobilesAndItems()
		{
			// These two values are the boundary between mobiles and items, and both are assigned
			// from int through Serial's implicit conversion.
			Serial lastMobile = 0x3FFFFFFF, firstItem = 0x40000000;
			Assert.True(new Serial(1).IsMobile && lastMobile.IsMobile);
			Assert.False(firstItem.IsMobile || Serial.Zero.IsMobile || Serial.MinusOne.IsMobile);
			Assert.True(firstItem.IsItem && new Serial(int.MaxValue).IsItem);
			// Zero and negative values count as neither a mobile nor an item.
			Assert.False(lastMobile.IsItem || Serial.MinusOne.IsItem || new Serial(int.MinValue).IsItem);
			Assert.True(new Serial(1).IsValid);
			Assert.False(Serial.Zero.IsValid || Serial.MinusOne.IsValid);

			Assert.True(lastMobile < firstItem && firstItem >= lastMobile && lastMobile != firstItem);
			Assert.True(Serial.MinusOne.CompareTo((object)Serial.Zero) < 0);
			Assert.Equal(1, firstItem.CompareTo((object)null));
			// A boxed int is rejected even though int converts implicitly to Serial, because
			// CompareTo(object) accepts only a Serial.
			Assert.Throws<ArgumentException>(() => firstItem.CompareTo((object)0x40000000));
		}
	}
}
