/*
 * Checks that FixedEightInts and FixedEightIntBuffer behave alike as eight-position integer
 * sequences. Each test applies the same steps to both types: new instances hold zeros, the indexer
 * reads and writes positions 0 to 7 and throws outside them, Clone gives an equal but separate
 * instance, enumeration follows position order, and == and != compare every position.
 */
namespace Symbol.Tests
{
	public class SymbolTests
	{
		[Xunit.Fact]
		public void NewInstanceHoldsEightZeros()
		{
			// Assert.Equal compares element by element, so this passes only if enumeration yields
			// exactly eight values, all zero.
			Xunit.Assert.Equal(new int[8], new FixedEightInts());
			Xunit.Assert.Equal(new int[8], new FixedEightIntBuffer());
		}

		[Xunit.Fact]
		public void IndexerReadsAndWritesPositionsZeroToSeven()
		{
			FixedEightInts ints = new FixedEightInts();
			FixedEightIntBuffer buffer = new FixedEightIntBuffer();
			for (int i=0; i<8; i++)
			{
				ints[i] = 10 + i;
				buffer[i] = 20 + i;
			}
			for (int i=0; i<8; i++)
			{
				Xunit.Assert.Equal(10 + i, ints[i]);
				Xunit.Assert.Equal(20 + i, buffer[i]);
			}
		}

		/// <summary>
		/// 8 is one past the last position and -1 is one before the first, so both the getter and
		/// the setter must reject them.
		/// </summary>
		[Xunit.Theory]
		[Xunit.InlineData(8)]
		[Xunit.InlineData(-1)]
		public void IndexerThrowsOutsideZeroToSeven(int position)
		{
			Xunit.Assert.Throws<System.IndexOutOfRangeException>(() => new FixedEightInts()[position]);
			Xunit.Assert.Throws<System.IndexOutOfRangeException>(() => new FixedEightInts()[position] = 1);
			Xunit.Assert.Throws<System.IndexOutOfRangeException>(() => new FixedEightIntBuffer()[position]);
			Xunit.Assert.Throws<System.IndexOutOfRangeException>(() => new FixedEightIntBuffer()[position] = 1);
		}

		[Xunit.Fact]
		public void CloneIsEqualAndOwnsItsArray()
		{
			FixedEightInts ints = new FixedEightInts();
			ints[3] = 5;
			FixedEightInts intsCopy = ints.Clone();
			Xunit.Assert.True(ints == intsCopy);
			// Writing to the copy and then to the original checks both directions: 6 stays out of
			// ints, and 7 stays out of intsCopy.
			intsCopy[3] = 6;
			ints[4] = 7;
			Xunit.Assert.Equal(new[] { 0, 0, 0, 5, 7, 0, 0, 0 }, ints);
			Xunit.Assert.Equal(new[] { 0, 0, 0, 6, 0, 0, 0, 0 }, intsCopy);

			FixedEightIntBuffer buffer = new FixedEightIntBuffer();
			buffer[3] = 5;
			FixedEightIntBuffer bufferCopy = buffer.Clone();
			Xunit.Assert.True(buffer == bufferCopy);
			bufferCopy[3] = 6;
			buffer[4] = 7;
			Xunit.Assert.Equal(new[] { 0, 0, 0, 5, 7, 0, 0, 0 }, buffer);
			Xunit.Assert.Equal(new[] { 0, 0, 0, 6, 0, 0, 0, 0 }, bufferCopy);
		}

		[Xunit.Fact]
		public void ForeachGivesValuesInPositionOrder()
		{
			FixedEightInts ints = new FixedEightInts();
			FixedEightIntBuffer buffer = new FixedEightIntBuffer();
			for (int i=0; i<8; i++)
			{
				ints[i] = i + 1;
				buffer[i] = i + 1;
			}
			int[] expected = { 1, 2, 3, 4, 5, 6, 7, 8 };
			Xunit.Assert.Equal(expected, ints);
			Xunit.Assert.Equal(expected, buffer);
			// IEnumerable<int> is not IEnumerable<object>, so Cast<object> walks the non-generic
			// enumerator, which must give the same order.
			Xunit.Assert.Equal(System.Linq.Enumerable.Cast<object>(expected), System.Linq.Enumerable.Cast<object>(ints));
			Xunit.Assert.Equal(System.Linq.Enumerable.Cast<object>(expected), System.Linq.Enumerable.Cast<object>(buffer));
		}

		[Xunit.Fact]
		public void EqualityNeedsAllEightPositions()
		{
			FixedEightInts ints = new FixedEightInts();
			FixedEightInts otherInts = new FixedEightInts();
			Xunit.Assert.True(ints == otherInts);
			Xunit.Assert.False(ints != otherInts);
			// Only the last position differs, so an equality check that stopped before position 7
			// would wrongly report these equal.
			otherInts[7] = 1;
			Xunit.Assert.False(ints == otherInts);
			Xunit.Assert.True(ints != otherInts);

			FixedEightIntBuffer buffer = new FixedEightIntBuffer();
			FixedEightIntBuffer otherBuffer = new FixedEightIntBuffer();
			Xunit.Assert.True(buffer == otherBuffer);
			Xunit.Assert.False(buffer != otherBuffer);
			otherBuffer[7] = 1;
			Xunit.Assert.False(buffer == otherBuffer);
			Xunit.Assert.True(buffer != otherBuffer);
		}
	}
}
