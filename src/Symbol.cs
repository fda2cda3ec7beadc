namespace Symbol
{
	public sealed partial class FixedEightInts : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<int>
	{
		// The eight values, positions 0 to 7.
		private int[] Values;

		public FixedEightInts()
		{
			// Every position starts at zero.
			this.Values = new int[8];

		}
		

		public FixedEightInts Clone()
		{
			FixedEightInts copy = new FixedEightInts();

			
			// Copies all eight values into the new instance's own array, so later writes to either
			// object don't reach the other.
			System.Array.Copy( this.Values, copy.Values, 8);

			return copy;
		}

		// Exposes the fixed integers like an array collection
		[System.Runtime.CompilerServices.IndexerName( "index")]
		internal int this[int position] {
			// Positions run 0 to 7; any other position throws IndexOutOfRangeException from the
			// array.
			get { return this.Values[position]; }
			set { this.Values[position] = value; }
		}

		// Exposes for-each loops to the exposed array
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			// Return an enumerator from the array
			return this.Values.GetEnumerator();
		}

		// Exposes for-each loops to the exposed array

		public System.Collections.Generic.IEnumerator<int> GetEnumerator() {
			// Return an enumerator from the array
			return ((System.Collections.Generic.IEnumerable<int>)this.Values).GetEnumerator();
		}

		/// <summary>
		/// Equal only when all eight positions match; the first differing position ends the loop.
		/// </summary>
		public static bool operator == ( FixedEightInts a, FixedEightInts b )
		{
			for (int i=0; i<8; i++)
			{
				if (a.Values[i] != b.Values[i])
					return false;
			}
			return true;
		}

		/// <summary>
		/// True as soon as any position differs, so this always gives the opposite of ==.
		/// </summary>
		public static bool operator != ( FixedEightInts a, FixedEightInts b )
		{
			for (int i=0; i<8; i++)
			{
				if (a.Values[i] != b.Values[i])
					return true;
			}
			return false;
		}
	}
}

namespace Symbol
{
	public sealed partial class FixedEightIntBuffer : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<int>
	{
		// The eight values, positions 0 to 7.
		private int[] Values;

		public FixedEightIntBuffer()
		{
			this.Values = new int[8];

		}
		

		public FixedEightIntBuffer Clone()
		{
			FixedEightIntBuffer copy = new FixedEightIntBuffer();

			
			// Gives the copy its own eight values, independent of this instance.
			System.Array.Copy( this.Values, copy.Values, 8);

			return copy;
		}

		// Exposes the fixed integers like an array collection
		[System.Runtime.CompilerServices.IndexerName( "index")]
		internal int this[int position] {
			// Only positions 0 to 7 exist; others throw from the array.
			get { return this.Values[position]; }
			set { this.Values[position] = value; }
		}

		// Exposes for-each loops to the exposed array
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			// Return an enumerator from the array
			return this.Values.GetEnumerator();
		}

		// Exposes for-each loops to the exposed array

		public System.Collections.Generic.IEnumerator<int> GetEnumerator() {
			// Return an enumerator from the array
			return ((System.Collections.Generic.IEnumerable<int>)this.Values).GetEnumerator();
		}

		/// <summary>
		/// Compares position by position, stopping at the first mismatch.
		/// </summary>
		public static bool operator == ( FixedEightIntBuffer a, FixedEightIntBuffer b )
		{
			for (int i=0; i<8; i++)
			{
				if (a.Values[i] != b.Values[i])
					return false;
			}
			return true;
		}

		public static bool operator != ( FixedEightIntBuffer a, FixedEightIntBuffer b )
		{
			for (int i=0; i<8; i++)
			{
				if (a.Values[i] != b.Values[i])
					return true;
			}
			return false;
		}
	}
}
