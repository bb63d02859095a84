internal static partial class IntegrityCheck
{
	private sealed class ProtectedValue
	{
		private int low;

		private int high;

		/// <summary>
		/// The starting value 0 goes through Write, so even a fresh instance holds an encoded pair.
		/// </summary>
		internal ProtectedValue()
		{
			this.Write(0L);
		}

		/// <summary>
		/// Inlining is blocked so that GetCallingAssembly sees the real caller. A caller from
		/// another assembly, or a failed integrity check, gets a fixed value instead of the stored
		/// one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal long Read()
		{
			if ((object)System.Reflection.Assembly.GetCallingAssembly() != (object)typeof(IntegrityCheck.ProtectedValue).Assembly)
			{
				return 2918384L;
			}
			if (!IntegrityCheck.IsIntact())
			{
				return 2918384L;
			}
			int[] key = new int[4];
			key[3] = 0x44444444;
			key[1] = 0x22222222;
			key[2] = 0x33333333;
			key[0] = 0x11111111;
			// Runs 32 rounds that undo Write step for step, in reverse order, with the same key
			// words. Changing the round count, the key or delta in only one of the two methods
			// breaks the round trip.
			int first = this.low;
			int second = this.high;
			int delta = unchecked(-~-~~-(-~~-~1640531527));
			int sum = unchecked(-~~-~-~-~-~957401308);
			for (int i = 0; i != 32; i++)
			{
				second -= ((first << 4) ^ (first >> 5)) + first ^ sum + key[(sum >> 11) & 3];
				sum -= delta;
				first -= ((second << 4) ^ (second >> 5)) + second ^ sum + key[sum & 3];
			}
			// The key words are zeroed after use so they do not stay in the array.
			for (int i = 0; i != 4; i++)
			{
				key[i] = 0;
			}
			// The high word becomes the upper 32 bits. The low word is cast to uint first, so its
			// sign does not spread into the upper half.
			ulong result = (ulong)second << 32;
			result |= (uint)first;
			return (long)result;
		}

		/// <summary>
		/// Calls from another assembly, or a failed integrity check, are ignored silently and leave
		/// the previous value in place.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal void Write(long value)
		{
			if ((object)System.Reflection.Assembly.GetCallingAssembly() != (object)typeof(IntegrityCheck.ProtectedValue).Assembly)
			{
				return;
			}
			if (!IntegrityCheck.IsIntact())
			{
				return;
			}
			int[] key = new int[4];
			key[1] = 0x22222222;
			key[0] = 0x11111111;
			key[2] = 0x33333333;
			key[3] = 0x44444444;
			int delta = unchecked(-~-~-~~-~1640531528);
			// Splits the long into its low and high 32-bit halves. Read joins them back in the
			// same order.
			int first = (int)value;
			int second = (int)(value >> 32);
			int sum = 0;
			for (int i = 0; i != 32; i++)
			{
				// These additions wrap around on overflow, which the round trip relies on, so this
				// must not run in a checked context.
				first += ((second << 4) ^ (second >> 5)) + second ^ sum + key[sum & 3];
				sum += delta;
				second += ((first << 4) ^ (first >> 5)) + first ^ sum + key[(sum >> 11) & 3];
			}
			for (int i = 0; i != 4; i++)
			{
				key[i] = 0;
			}
			this.low = first;
			this.high = second;
		}
	}

	private sealed class PartThree
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			// Each Part method mixes the type tokens of the nested classes with results from the
			// other Part methods. Renaming, removing or reordering any of these classes changes
			// the results.
			return IntegrityCheck.Mixer.MixDiff(IntegrityCheck.Mixer.MixSub(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartTwo)), IntegrityCheck.Mixer.MixDiff(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartThree)), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFive)))), IntegrityCheck.PartOne.Compute());
		}
	}

	private sealed class PartFour
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			return unchecked(IntegrityCheck.Mixer.MixDiff(IntegrityCheck.Mixer.MixXor(IntegrityCheck.PartTwo.Compute() ^ -~~-(-~-~~-527758445), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartSix))), IntegrityCheck.Mixer.MixSub(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartThree)) ^ IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartOne)), ~-~-~-(-~~-~-1120415831))));
		}
	}

	private sealed class PartFive
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			return IntegrityCheck.Mixer.MixSub(IntegrityCheck.Mixer.MixSub(IntegrityCheck.PartFour.Compute(), IntegrityCheck.Mixer.MixXor(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFive)), IntegrityCheck.PartTwo.Compute())), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartOne)));
		}
	}

	private sealed class PartSix
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			return IntegrityCheck.Mixer.MixDiff(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartSix)), IntegrityCheck.Mixer.MixXor(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartThree)), IntegrityCheck.Mixer.MixSub(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartTwo)), IntegrityCheck.Mixer.MixDiff(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFour)), IntegrityCheck.Mixer.MixXor(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFive)), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartOne)))))));
		}
	}

	private sealed class PartOne
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			return IntegrityCheck.Mixer.MixXor(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartOne)), IntegrityCheck.Mixer.MixDiff(IntegrityCheck.Mixer.MixSub(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFive)), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartThree))), IntegrityCheck.Mixer.MixDiff(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFour)) ^ unchecked(-~-~~-(-~~684207223)), IntegrityCheck.PartFive.Compute())));
		}
	}

	private sealed class PartTwo
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int Compute()
		{
			return IntegrityCheck.Mixer.MixXor(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartFour)), IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartSix)) ^ IntegrityCheck.Mixer.MixSub(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartTwo)), IntegrityCheck.Mixer.MixDiff(IntegrityCheck.TypeToken(typeof(IntegrityCheck.PartOne)), IntegrityCheck.PartSix.Compute())));
		}
	}

	private static class Mixer
	{
		internal static int MixXor(int left, int right)
		{
			return left ^ right - ~unchecked(-(-~~-~-~-~-1789278705));
		}

		internal static int MixSub(int left, int right)
		{
			return unchecked(left - -~-~~-(-~~-~190986222) ^ right + -~~-(-~-~~-1881548613));
		}

		internal static int MixDiff(int left, int right)
		{
			return left ^ (right - ~unchecked(-~-(-~~-(-~~-1233866795))) ^ left - right);
		}
	}

	/// <summary>
	/// Created when the class is initialized. Its constructor already calls Write, which runs the
	/// integrity check.
	/// </summary>
	private static IntegrityCheck.ProtectedValue value = new IntegrityCheck.ProtectedValue();
}
