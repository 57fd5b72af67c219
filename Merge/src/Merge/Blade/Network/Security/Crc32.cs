/*
 * Computes the table-driven CRC-32 of a byte array using the reflected polynomial 0xEDB88320.
 */
using System;

namespace Merge.Blade.Network.Security
{
	public class Crc32
	{
		private uint[] table; 	

		public Crc32()
		{
			uint poly   = 0xedb88320;
			// Entry i is the CRC remainder of the single byte i, so the checksum then takes one
			// lookup per input byte.
			table       = new uint[256];
			uint temp   = 0;
			for( uint i = 0; i < table.Length; ++i )
			{
				temp = i;
				for( int j = 8; j > 0; --j )
				{
					if( ( temp & 1 ) == 1 )
						temp = (temp >> 1) ^ poly;
					else
						temp >>= 1;
				}
				table[i] = temp;
			}
		}

	    public uint ComputeChecksum(byte[] bytes)
	    { 
			// Starts from all ones and inverts the result at the end, as standard CRC-32 does.
			uint crc    = 0xffffffff; 
			for( int i = 0; i < bytes.Length; ++i ) 
			{ 
				byte index  = (byte)(((crc) & 0xff) ^ bytes[i]); 
				crc         = (crc >> 8) ^ table[index]; 
			} 
			return ~crc; 
	    }

		public byte[] ComputeChecksumBytes(byte[] bytes)
		{
			// BitConverter uses the machine's byte order.
			return BitConverter.GetBytes(ComputeChecksum(bytes));
	    }
	} 
}
