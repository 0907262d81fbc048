/*
 * Holds one cabinet compressor and one decompressor as public fields, both created by the
 * constructor.
 */
namespace Pact.Classes.Cabinet
{
    public class CabinetManager
    {
        public CabinetCompressor Compressor;
        public CabinetDecompressor Decompressor;
        
        public CabinetManager()
        {
            Compressor = new CabinetCompressor();
            // Starts with an empty Source and a Destination of just "\"; set both before calling
            // Decompress.
            Decompressor = new CabinetDecompressor();
        }
    }
}
