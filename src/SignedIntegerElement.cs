namespace IcarosPropertyHandler {
	/// <summary>
	/// SignedIntegerElement contains a big-endian two's complement integer of 1 to 8 bytes.
	/// </summary>
	internal class SignedIntegerElement {
		protected readonly byte[] id;
		internal byte[] data;

		public SignedIntegerElement() {
		}

		public SignedIntegerElement(byte[] id) {
			this.id = id;
		}

		/// <summary>
		///  Gets the signed value of the element data.
		/// </summary>
		/// <returns>Parsed value, 0 for empty data.</returns>
		public long GetValue() {
			// The top bit of the first byte gives the sign, filling the bytes that aren't stored.
			long value = data.Length > 0 && data[0] >= 0x80 ? -1 : 0;
			foreach(byte b in data) {
				value = (value << 8) | b;
			}
			return value;
		}
	}
}
