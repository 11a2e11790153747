/*
 * Implements SymmetricAlgorithm and ICryptoTransform on one object. Each output byte is the input
 * byte XORed with a key byte that the IV selects. XOR undoes itself, so one transform serves both
 * encrypting and decrypting. Both Create methods store copies of the key and IV on this instance
 * and return the instance itself. A later Create call therefore changes the key and IV used by
 * every transform handed out earlier.
 */
using System.Security.Cryptography;

namespace ObriNo.CarryMap
{
    sealed class XorSymmetricAlgorithm : SymmetricAlgorithm, ICryptoTransform
    { 
        #region Methods
        public XorSymmetricAlgorithm()
            : base( )
        {
            // Supplies random bytes to GenerateKey and GenerateIV; 128 bits is the only legal key
            // and block size.
            rijndaelRandom = RandomNumberGenerator.Create( );
            this.LegalKeySizesValue = new KeySizes[ 1 ]
			{
				new KeySizes( 128, 128, 0 ),
			};
            this.KeySize = 128;
            this.LegalBlockSizesValue = new KeySizes[ 1 ]
			{
				new KeySizes( 128, 128, 0 ),
			};
            this.BlockSize = 128;
        }
        public override ICryptoTransform
            CreateEncryptor( byte [ ] key, byte [ ] iv )
        {
            // Cloning stops later edits to the caller's arrays from reaching this transform.
            this.KeyValue = ( byte [ ] )key.Clone( );
            this.IVValue = ( byte [ ] )iv.Clone( );
            return this;
        }
        public override ICryptoTransform
            CreateDecryptor( byte [ ] key, byte [ ] iv )
        {
            this.KeyValue = ( byte [ ] )key.Clone( );
            this.IVValue = ( byte [ ] )iv.Clone( );
            return this;
        }
        public override void GenerateIV( )
        {
            byte [ ] generatedIV = new byte[ 16 ];
            rijndaelRandom.GetBytes( generatedIV );
            // Assigning through the IV property, not IVValue, runs the base class length check
            // against the block size.
            this.IV = generatedIV;
        }
        public override void GenerateKey( )
        {
            byte [ ] generatedKey = new byte[ 16 ];
            rijndaelRandom.GetBytes( generatedKey );
            this.Key = generatedKey;
        }
        #endregion // Methods

        #region Properties
        /// <summary>
        /// Between calls nothing changes except the key and IV, so reuse gives the same mapping.
        /// </summary>
        public bool CanReuseTransform
        {
            get
            {
                return true;
            }
        }
        public bool CanTransformMultipleBlocks
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Reports 16-byte blocks to match BlockSize, although TransformBlock accepts any count.
        /// </summary>
        public int InputBlockSize
        {
            get
            {
                return 16;
            }
        }
        public int OutputBlockSize
        {
            get
            {
                return 16;
            }
        }
        #endregion // Properties

        #region Transform
        public int TransformBlock( byte [ ] inputBuffer, int inputOffset,
            int inputCount, byte [ ] outputBuffer, int outputOffset )
        {
            int Nk = this.Key.Length;
            int ivLength = this.IV.Length;
            // Position restarts at 0 on each call, so the key-byte sequence depends on how input
            // is split across calls. For example, IV byte 20 with a 16-byte key selects key byte
            // 20 % 16 = 4. An empty key or IV makes the modulo divide by zero.
            for( int iInput = 0; iInput < inputCount; iInput++ )
            {
                int iIV = this.IV[ iInput % ivLength ];
                outputBuffer[ iInput + outputOffset ]
                    = ( byte )( inputBuffer[ iInput + inputOffset ]
                    ^ this.Key[ iIV % Nk ] );
            }
            return inputCount;
        }
        public byte [ ] TransformFinalBlock( byte [ ] inputBuffer,
            int inputOffset, int inputCount )
        {
            // No padding is added: the output is exactly inputCount bytes, empty when the count is
            // zero.
            byte [ ] output = new byte[ inputCount ];
            this.TransformBlock( inputBuffer, inputOffset, inputCount,
                output, 0 );
            return output;
        }
        #endregion // Transform

        private RandomNumberGenerator rijndaelRandom;
    }
}
