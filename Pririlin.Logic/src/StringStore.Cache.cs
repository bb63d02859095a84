internal static partial class StringStore
{
	private sealed class ResourceReader
	{
		private System.IO.Stream stream;

		private byte[] buffer;

		public ResourceReader(System.IO.Stream s)
		{
			this.stream = s;
			this.buffer = new byte[4];
		}

		public System.IO.Stream BaseStream()
		{
			return this.stream;
		}

		public short ReadInt16()
		{
			this.FillBuffer(2);
			// Little-endian: the low byte comes first. Example: bytes 0x34, 0x12 give 0x1234.
			return (short)(this.buffer[0] | this.buffer[1] << 8);
		}

		public int ReadInt32()
		{
			this.FillBuffer(4);
			return this.buffer[0] | this.buffer[1] << 8 | this.buffer[2] << 16 | this.buffer[3] << 24;
		}

		private void ThrowEndOfStream()
		{
			throw new System.IO.EndOfStreamException();
		}

		/// <summary>
		/// Reads exactly count bytes into the shared 4-byte buffer. The stream may return fewer
		/// bytes per call, so it loops, and it throws EndOfStreamException if the stream ends
		/// early. count must not exceed 4.
		/// </summary>
		private void FillBuffer(int count)
		{
			int offset = 0;
			int read = 0;
			// A single byte goes through ReadByte, whose -1 marks the end of the stream.
			if (count == 1)
			{
				read = this.stream.ReadByte();
				if (read == -1)
				{
					this.ThrowEndOfStream();
				}
				this.buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = this.stream.Read(this.buffer, offset, count - offset);
				if (read == 0)
				{
					this.ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		/// <summary>
		/// The stream field is cleared before the stream is closed, so a second Close does nothing.
		/// </summary>
		public void Close()
		{
			System.IO.Stream stream = this.stream;
			this.stream = null;
			if (stream != null)
			{
				stream.Close();
			}
			this.buffer = null;
		}

		/// <summary>
		/// Unlike FillBuffer, a short stream is not an error here. The result is trimmed to the
		/// bytes actually read, so the caller must check its length.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			byte[] array = new byte[count];
			int offset = 0;
			do
			{
				// The remaining count is passed as the length, so each read fills only the rest of
				// the array starting at offset.
				int read = this.stream.Read(array, offset, count);
				if (read == 0)
				{
					break;
				}
				offset += read;
				count -= read;
			}
			while (count > 0);
			if (offset != array.Length)
			{
				byte[] trimmed = new byte[offset];
				System.Buffer.BlockCopy(array, 0, trimmed, 0, offset);
				array = trimmed;
			}
			return array;
		}
	}

	[System.Reflection.DefaultMember("Item")]
	internal sealed class StringCache
	{
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		internal struct Entry
		{
			public int Key;

			public string Value;
		}

		private StringStore.StringCache.Entry[] entries;

		private int count;

		public StringCache()
		{
			this.entries = new StringStore.StringCache.Entry[16];
		}

		/// <summary>
		/// Sizes the table to the smallest power of two, at least 16, that is not below twice the
		/// capacity. This keeps the table under half full for the expected number of entries.
		/// Example: capacity 22 gives 44, so 64 slots.
		/// </summary>
		public StringCache(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			// The size only goes negative when shifting overflows on a very large capacity, so it
			// falls back to 16 and lets Grow handle the rest.
			if (size < 0)
			{
				size = 16;
			}
			this.entries = new StringStore.StringCache.Entry[size];
		}

		public int Count()
		{
			return this.count;
		}

		private void Grow()
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int oldLength = array.Length;
			int newLength = oldLength * 2;
			// Once doubling overflows int, the table stops growing and keeps filling past the
			// half-full limit.
			if (newLength <= 0)
			{
				return;
			}
			StringStore.StringCache.Entry[] array2 = new StringStore.StringCache.Entry[newLength];
			int newCount = 0;
			for (int i = 0; i < oldLength; i++)
			{
				string value = array[i].Value;
				if (value != null)
				{
					int key = array[i].Key;
					// Every live entry is placed again with the new mask, because a key's home
					// slot depends on the table length.
					int index = key & newLength - 1;
					while (true)
					{
						if (array2[index].Value == null)
						{
							array2[index].Value = value;
							array2[index].Key = key;
							newCount++;
							break;
						}
						index++;
						if (index >= newLength)
						{
							index = 0;
						}
					}
				}
			}
			this.entries = array2;
			// Count is rebuilt from the copied entries, which drops slots whose Value was null.
			this.count = newCount;
		}

		/// <summary>
		/// Returns null when the key is absent. The probe stops at the first slot holding the key
		/// or at the first empty slot, whichever comes first.
		/// </summary>
		public string Get(int key)
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int length = array.Length;
			int index = key & length - 1;
			string result = null;
			while (true)
			{
				// A never-used slot has Key 0, so key 0 matches an empty slot and returns its null
				// Value.
				if (array[index].Key == key)
				{
					result = array[index].Value;
					break;
				}
				if (array[index].Value == null)
				{
					break;
				}
				index++;
				if (index >= length)
				{
					index = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// Open addressing with linear probing: the slot starts at key &amp; (length - 1), so the
		/// table length must stay a power of two. A slot with a null Value counts as empty, so
		/// storing a null value adds to count but leaves the slot reusable.
		/// </summary>
		public void Set(int key, string value)
		{
			StringStore.StringCache.Entry[] array = this.entries;
			int length = array.Length;
			int limit = length >> 1;
			int index = key & length - 1;
			bool isEmpty;
			while (true)
			{
				int existingKey = array[index].Key;
				isEmpty = array[index].Value == null;
				if (existingKey == key || isEmpty)
				{
					break;
				}
				index++;
				if (index >= length)
				{
					index = 0;
				}
			}
			array[index].Value = value;
			if (isEmpty)
			{
				array[index].Key = key;
				this.count++;
				// Grow once more than half the slots are used, so probing always finds a null slot
				// and Get cannot loop forever. Example: with 64 slots, the 33rd distinct key
				// doubles the table to 128.
				if (this.count > limit)
				{
					this.Grow();
				}
			}
		}
	}

	/// <summary>
	/// Sized for 22 strings, which gives a 64-slot table.
	/// </summary>
	private static StringStore.StringCache cache = new StringStore.StringCache(22);

	private static StringStore.ResourceReader reader;

	private static byte[] data;

	private static short version;

	private static int entryCount;

	private static byte[] keyBytes;

	private static int offset;

	private static int seed;

	private static StringStore.CallerKind callerKind;

	/// <summary>
	/// Inlining is blocked because the checks below read the stack frames of the calling method.
	/// The outcome of those checks is folded into seed and recorded in callerKind.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	static StringStore()
	{
		int depth = 1;
		System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(depth, false);
		depth--;
		System.Diagnostics.StackFrame frame = stackTrace.GetFrame(depth);
		int value = -~-~~-(-~-~~(-647532498 - 25360999 - (25360999 + 226711099))) ^ -~~-~-(-~-~~(-473888551 ^ 25360999 ^ (25360999 + 226711099)));
		System.Reflection.MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
		if (frame != null)
		{
			value ^= -~-~-~~-(-~~(-540890681 - 25360999 + (25360999 + 226711099)));
		}
		System.Type declaringType = (methodBase == null) ? null : methodBase.DeclaringType;
		if ((object)declaringType == (object)typeof(System.RuntimeMethodHandle))
		{
			value ^= 25360999 + 226711906 - (25360999 + 226711099) + depth;
			StringStore.callerKind = StringStore.CallerKind.RuntimeInvoke | StringStore.callerKind;
		}
		else if ((object)declaringType == null)
		{
			value ^= ~-(-~~-~-~((-243538750 ^ 25360999) + (25360999 + 226711099)));
			StringStore.callerKind = StringStore.CallerKind.NoCaller | StringStore.callerKind;
		}
		else if ((object)declaringType.Assembly != (object)typeof(StringStore).Assembly)
		{
			StringStore.callerKind |= StringStore.CallerKind.BadAssembly;
			value ^= 632233138 - 25360999 ^ (25360999 + 226711099);
		}
		else
		{
			value ^= ~-~-(-~~-(-~~(25360999 + 226687061 - (25360999 + 226711099)))) - depth;
			StringStore.callerKind |= StringStore.CallerKind.OK;
		}
		// Seed is combined with the caller-dependent value, so the decoded strings depend on which
		// branch ran above.
		StringStore.seed = value + StringStore.seed;
	}
}
