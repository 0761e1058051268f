/*
 * Provides two ISecurity byte transforms: NullSecurity passes data through untouched, while
 * Arc4Security keys an RC4-style permutation through Parameter and then XORs data in place with a
 * keystream whose state carries across Update calls.
 */
namespace Fenmebex {
	// The fake security class did nothing.
	public sealed class NullSecurity : ISecurity {
		public static readonly NullSecurity Instance = new NullSecurity();

		private NullSecurity() { }

		public Octets Parameter { set { } }

		public Octets Update(Octets o) {
			return o;
		}
	}

	// An adaption of the ARC (alleged RC) 4 algorithm.
	public sealed class Arc4Security : ISecurity {
		private byte _index1 = 0;
		private byte _index2 = 0;

		private readonly byte[] _perm = new byte[256];

		public Arc4Security() { }

		/// <summary>
		/// Rebuilds the permutation from the key, repeating key bytes cyclically; an empty key
		/// makes i % length throw DivideByZeroException.
		/// </summary>
		public Octets Parameter {
			set {
				int length = value.Count;
				for(int i = 0; i < 256; i++) {
					_perm[i] = (byte)i;
				}
				byte index1 = 0;
				for(int i = 0; i < 256; i++) {
					// Byte arithmetic wraps modulo 256, so index1 always stays within _perm.
					index1 += _perm[i];
					index1 += value.ByteArray[i % length];
					var temp = _perm[i];
					_perm[i] = _perm[index1];
					_perm[index1] = temp;
				}
				// Resetting both indices restarts the keystream from its beginning for the new
				// key.
				_index1 = _index2 = 0;
			}
		}

		public Octets Update(Octets o) {
			for(int n = 0; n < o.Count; n++) {
				byte a = _perm[_index1 = (byte)(_index1 + 1)];
				byte b = _perm[_index2 = (byte)(_index2 + a)];
				_perm[_index2] = a;
				_perm[_index1] = b;
				// Mutates o's bytes in place and returns the same instance, so applying the same
				// keyed stream twice restores the input.
				o.ByteArray[n] ^= _perm[(byte)(a + b)];
			}
			return o;
		}
	}
}
