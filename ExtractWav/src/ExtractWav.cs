/*
 * Reads a resource file as uppercase hex text and walks it either as one patch file (leading bytes
 * 84 00) or as a run of resources, each with an 8-byte header. For each type-4 resource stored
 * raw, or expanded by decrypt1 for method 1, it finds embedded sample headers with a regex. For
 * each header it writes the preceding bytes to a stripped subfolder and the samples as an 8-bit
 * mono PCM WAV. Main must set pathSource and outputDir before processResource runs, since
 * extractWav builds every output path from them.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ConsoleApplication1
{
	class ExtractWav
	{
		
		/// <summary>
		/// Incremented once per stripped file written in extractWav; Main reads it only to choose
		/// the closing message.
		/// </summary>
		public static int extractCount = 0;
		/// <summary>
		/// Lookup for HexStringToBytes: a character's index here is its nibble value, so only
		/// uppercase digits match after ToUpperInvariant.
		/// </summary>
		private const string hexDigits = "0123456789ABCDEF";

		/// <summary>
		/// Set by Main before any processing; extractWav derives every output name from pathSource
		/// and places files under outputDir.
		/// </summary>
		public static string pathSource;
		public static string outputDir;

		
		public ExtractWav()
		{			
		}
		
		/// <summary>
		/// Expands LZW-style data whose codes are read least-significant bit first and start 9 bits
		/// wide; 0x100 resets the table and 0x101 ends the stream. Each table entry records only
		/// where and how long an emitted string was, and a reference copies that length plus one
		/// byte from dest itself, yielding the string followed by its next byte. Output stops at
		/// length, and reads from src are bounded by complength.
		/// </summary>
		public static byte[] decrypt1(byte[] src, int length, int complength) {
			byte[] dest = new byte[length];
			ushort bitsize = 9;
			ushort mask = 0x1ff;
			ushort bitpos = 0;
			ushort srcptr = 0;
			ushort value;
			ushort chunksize = 512;
			ushort[] loseq = new ushort[4096];
			ushort[] chars = new ushort[4096];
			// 258 is the first free slot, after the 256 literal bytes and the two control codes.
			ushort lastdecoded = 258;
			ushort thischarlen = 0;
			ushort destptr = 0;

			while (srcptr < complength) {
				// Gathers up to three bytes starting at bit bitpos of src[srcptr], checking bounds
				// before each following byte, then masks to the current width; e.g. a 10-bit code
				// at bitpos 7 spans three bytes.
				ushort cbyte = (ushort)(src[srcptr++] >> bitpos);
				if (srcptr < complength)
					cbyte |= (ushort)(src[srcptr] << (8-bitpos));
				if (srcptr + 1 < complength)
					cbyte |= (ushort)(src[srcptr+1] << (16 - bitpos));
				value = (ushort)(cbyte & mask);
				// srcptr was already advanced one byte, so only the bits beyond 8 move the
				// position; whole bytes accumulated in bitpos then advance srcptr.
				bitpos += (ushort)(bitsize - 8);

				while (bitpos >= 8) {
				    bitpos-=8;
				    srcptr++;
				}

				if (value == 0x101)
				    return dest;

				// A reset restores the 9-bit width and discards all entries by rewinding
				// lastdecoded; continue keeps the reset code itself from adding an entry.
				if (value == 0x100) {
					chunksize = 512;
					bitsize = 9;
					mask = 0x1ff;
					lastdecoded = 258;
					continue; // and eat any other 0x100's
				}

				if (value > 0xff) {
					if (value < lastdecoded) {
				        thischarlen = (ushort)(chars[value] + 1);
				        // When the string would pass the end of dest, only the bytes that fit are
				        // copied.
				        if(destptr + thischarlen > length) {
				            int n = 0;
				            for (; destptr < length; )
				            {
				                dest[destptr++] = dest[(loseq[value] + n)];
				                n++;
				            }
				        }
				        else
				        {
                            for (ushort n = 0; n < thischarlen; n++)
                                dest[destptr++] = dest[(loseq[value] + n)];
				        }
				    }
				}
				else {
					thischarlen = 1;
					if (destptr >= length)
						Console.WriteLine("decrypt1: Try to write single byte beyond end of array!\n");
					else
						dest[destptr++] = (byte)value;
				}

				// Width grows when the next slot reaches the current code space: slot 512 switches
				// to 10 bits and mask 0x3FF, and so on up to 12 bits and 4096 slots, after which
				// no entries are added.
				if (lastdecoded == chunksize) {
					if (bitsize < 12) {
						bitsize++;
						mask <<= 1;
						mask |= 1;
						chunksize <<= 1;
					}
					else
						continue;
				}

				// The new entry points at the string just emitted; a later reference to it copies
				// thischarlen + 1 bytes.
				loseq[lastdecoded] = (ushort)(destptr - thischarlen);
				chars[lastdecoded++] = thischarlen;
			}

			return dest;
		}
		
		/// <summary>
		/// Convert.ToString in base 2 drops leading zeros, so callers pad to 8 digits before
		/// slicing bits.
		/// </summary>
		private static string hex2binary(string hexvalue) {
			string binaryval = "";
			binaryval = Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
			return binaryval;
		}
		
		/// <summary>
		/// Works on two hex characters per byte. Input starting with 84 00 is passed whole with ID
		/// -1. Otherwise each header holds the ID low byte, a byte whose top 5 bits are the type
		/// and low 3 bits the ID's high bits, little-endian size and decompressed size, and a
		/// method byte.
		/// </summary>
		public static void processResource(string hexString) {
			int resourceSize = 0;
			int resourceSizeDecompressed = 0;
			int resourceType = 0;
			int resourceID = -1;
			int compressionMethod = 0;
			string resourceData = "";
			
			if (hexString.Substring(0,4) == "8400") {
				extractWav(hexString, resourceID);
				return;
			}
			while (hexString.Length > 0) {
			    // Adding 4 makes resourceSize the header-inclusive byte count, so the payload is
			    // resourceSize - 8 bytes from hex offset 16 and the next resource starts at
			    // resourceSize.
			    resourceSize = Convert.ToInt32(hexString.Substring(4,2), 16) + (Convert.ToInt32(hexString.Substring(6,2), 16) * 256) + 4;
                resourceSizeDecompressed = Convert.ToInt32(hexString.Substring(8, 2), 16) + (Convert.ToInt32(hexString.Substring(10, 2), 16) * 256) + 4;
                // PadLeft just in case the number in the file is completely shifted out
                resourceType =  Convert.ToInt32(hex2binary(hexString.Substring(2, 2)).PadLeft(8,'0').Substring(0, 5), 2);
                // Example: header bytes 05 21 give 0x21 = 00100001, so type 00100 = 4 and ID 5 +
                // 1*256 = 261.
                resourceID = Convert.ToInt32(hexString.Substring(0, 2), 16) + (Convert.ToInt32(hex2binary(hexString.Substring(2, 2)).PadLeft(8,'0').Substring(5, 3), 2) * 256);
                compressionMethod = Convert.ToInt32(hexString.Substring(12, 2), 16);						
                try {
                    // A size larger than the remaining text makes Substring throw, which ends the
                    // program with code 2.
                    resourceData = hexString.Substring(16, (resourceSize*2)-16);
                    hexString = hexString.Substring(resourceSize*2, hexString.Length - (resourceSize*2));
                }
                catch
                {
                    Console.WriteLine("Non SCI0 resource or resource patch file.  Exiting.");
                    Environment.Exit(2);
                }
 
				// Method 1 is expanded with the decompressed size minus its added 4 as output
				// length; other methods write nothing.
				if (resourceType == 4) {
					if (compressionMethod == 0) {
						extractWav(resourceData, resourceID);
					}
					if (compressionMethod == 1) {
					   byte[] decompressedResource = decrypt1(HexStringToBytes(resourceData),resourceSizeDecompressed-4,resourceSize-8);
					   string resourceDataDecompressed =  BytesToHexString(decompressedResource);
					   extractWav(resourceDataDecompressed, resourceID);
					}

					if (compressionMethod == 2) {
						Console.WriteLine("Skipping Huffman compressed resource (not currently supported).");					
					}
				}
			}
		}
		/// <summary>
		/// Uppercase X2 matters: the regex in extractWav matches only uppercase hex digits.
		/// </summary>
		public static string BytesToHexString(byte[] bytes)
		{
		    var hexBuilder = new StringBuilder(bytes.Length * 2);
		    foreach (var b in bytes)
		        hexBuilder.AppendFormat("{0:X2}", b);
		    return hexBuilder.ToString();
		}
		/// <summary>
		/// Expects an even-length string of hex digits in either case; any other character throws
		/// ArgumentException.
		/// </summary>
		public static byte[] HexStringToBytes(string str)
		{
		    var bytes = new byte[str.Length >> 1];
		    for (int i = 0; i < str.Length; i += 2)
		    {
		        int x = hexDigits.IndexOf(char.ToUpperInvariant(str[i + 0]));
		        int y = hexDigits.IndexOf(char.ToUpperInvariant(str[i + 1]));
		        if (x == -1 || y == -1)
		            throw new ArgumentException("The string contains an invalid digit.", "s");

		        bytes[i >> 1] = (byte)((x << 4) | y);            
		    }
		    return bytes;
		}		
		public static void extractWav(string data, int resNum) {
			string fileName = Path.GetFileNameWithoutExtension(pathSource);
            string extension = Path.GetExtension(pathSource);
		    string outputFile;
		    string newFile;
		    // The pattern spans 88 hex characters: 1A 00 01, 11 unchecked bytes, a 2-byte rate, FF
		    // 00 FF FF 2C and 11 zero bytes, a 2-byte size, then 10 zero bytes. Group 2 is the
		    // rate and group 4 the sample byte count.
		    const string pattern = 
                @"(1A0001    
                                    [A-F0-9]{22}) # ???
                                    ([A-F0-9]{4}) # sample size
                                    (FF00FFFF2C
                                    [0]{22})
                                    ([A-F0-9]{4}) # resource size
                                    ([0]{20})
                                   ";


System.Text.RegularExpressions.Regex myReg = new System.Text.RegularExpressions.Regex(pattern,
                                  System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace | System.Text.RegularExpressions.RegexOptions.Singleline);

// Find matches.
System.Text.RegularExpressions.MatchCollection matches = myReg.Matches(data);

foreach (Match m in matches) 
{

    int sampleRate = 0;
    int raw_size =0;

       outputFile = "";
       newFile = "";
        // ID -1 marks a patch file, so names carry no resource number; otherwise the number is
        // padded to three digits, e.g. 7 becomes 007.
        if (resNum == -1)
        {
            outputFile = outputDir + @"\" + fileName + "_" +
                          extension.Remove(0, 1) + ".wav";
            newFile = outputDir + @"\" + @"stripped\" + fileName + extension;
        }
        else
        {
            outputFile = outputDir + @"\" + fileName + "_" +
                         extension.Remove(0, 1) + "_" +
                         Convert.ToString(resNum).PadLeft(3, '0') + ".wav";
            newFile = outputDir + "\\" + @"stripped\" + fileName + "_" + extension.Remove(0, 1) + "." +
                      Convert.ToString(resNum).PadLeft(3, '0');
        }
        // Everything before the header is saved; unless it begins 84 00, its first byte becomes 00
        // and 84 00 is prepended, e.g. 0A 1B becomes 84 00 00 1B.
        string currentResource = data.Substring(0, m.Index);
        if (currentResource.Substring(0, 4) != "8400")
        {
            currentResource = "00" + currentResource.Substring(2, currentResource.Length - 2);
            currentResource = "8400" + currentResource;
        }
        byte[] b = HexStringToBytes(currentResource);
        try
        {
            FileInfo file = new FileInfo(newFile);
            file.Directory.Create(); // If the directory already exists, this method does nothing.
            FileStream fs = new FileStream(newFile, FileMode.Create, FileAccess.Write);
            fs.Write(b, 0, b.Length); //byte[] array name, offset in that array, number of bytes to write  
            fs.Close();
            extractCount+= 1;
        }
        catch {
            Console.WriteLine("Could not create output file!");
            Environment.Exit(2);
        }
		// A Match's own Captures holds just the match, so this body runs once per header.
		foreach(Capture c in m.Captures)
		{
		    for (int i = 1; i < m.Groups.Count; i++)
		    {
		        Group g = m.Groups[i];
		        if (i == 2)
		        {
		            // The fields are little-endian, so the two bytes are swapped before parsing:
		            // 2256 becomes 5622, which is 22050.
		            sampleRate = int.Parse(g.Value.Substring(2, 2) + g.Value.Substring(0, 2),
		                                       NumberStyles.AllowHexSpecifier);
		        }
		        if (i == 4)
		        {
		            raw_size = int.Parse(g.Value.Substring(2, 2) + g.Value.Substring(0, 2),
		                                 NumberStyles.AllowHexSpecifier);
		        }
				
		    }

		    const string riff = "52494646";
		    string format = "57415645666D7420"; // WAVEfmt
			format += "10000000"; //Size of fmt Chunk, constant
			format += "0100"; //AudioFormat
			format += "0100"; //Channel Numbers
			// Holds block align 1, 8 bits per sample and the "data" chunk
			// ID.
			string formatEnd = "0100";
			formatEnd += "0800";
			formatEnd += "64617461";
            // Swap endian ness
		    var bytes = BitConverter.GetBytes(raw_size + 36);
		    Array.Reverse(bytes);
		    int tmp = BitConverter.ToInt32(bytes, 0);
            // X drops leading zeros when the lowest original byte is below 0x10, so padding keeps
            // the field 4 bytes.
            string fileChunkSize = tmp.ToString("X").PadLeft(8,'0'); // Pad left to fix  numbers under 0x100000
            bytes = BitConverter.GetBytes(raw_size);
            Array.Reverse(bytes);
		    tmp = BitConverter.ToInt32(bytes, 0);
            string subDataSize = tmp.ToString("X").PadLeft(8, '0'); ;
		    bytes = BitConverter.GetBytes(sampleRate);
		    Array.Reverse(bytes);
		    tmp = BitConverter.ToInt32(bytes, 0);
            string actualSampleRate = tmp.ToString("X").PadLeft(8, '0'); ;

			byte[] chunkSize = HexStringToBytes(fileChunkSize);
			byte[] subData = HexStringToBytes(subDataSize);
			byte[] sampleRateByte = HexStringToBytes(actualSampleRate);
			byte[] riffByte = HexStringToBytes(riff);
			byte[] formatByte = HexStringToBytes(format);
			byte[] formatEndByte = HexStringToBytes(formatEnd);

			Console.WriteLine("Extracting: " + outputFile);
            FileInfo wavFile = new FileInfo(outputFile);
            wavFile.Directory.Create(); // If the directory already exists, this method does nothing.
			
			using (FileStream wav = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
			{
				wav.Write(riffByte, 0, riffByte.Length); //byte[] array name, offset in that array, number of bytes to write 
			    wav.Write(chunkSize, 0, chunkSize.Length);
				wav.Write(formatByte, 0, formatByte.Length);
				wav.Write(sampleRateByte, 0, sampleRateByte.Length);
				// Sample rate is written again as byte rate, which equals it for one 8-bit
				// channel.
				wav.Write(sampleRateByte, 0, sampleRateByte.Length);			
				wav.Write(formatEndByte, 0, formatEndByte.Length);
				wav.Write(subData, 0, subData.Length);
				// Sample bytes start right after the 88-character header.
				byte[] resource = HexStringToBytes(data.Substring(c.Index + 88, raw_size * 2));
				wav.Write(resource, 0, resource.Length);
			}
    	}
}

		}
		
		/// <summary>
		/// Expects exactly an input file and an output directory; returns 1 on wrong usage, 2 if
		/// the file can't be read, and 0 otherwise, though later steps may exit with 2.
		/// </summary>
		static int Main(string[] args)
		{
			if (args.Length != 2) {
				Console.WriteLine("ExtractWav");
				Console.WriteLine("Version 1.0");
				Console.WriteLine("By Alex Sample");
				Console.WriteLine();
				Console.WriteLine("Extracts WAV files from patch or packed SCI0 files");
				Console.WriteLine("Usage: ExtractWav.exe <inputResource> <outputDirectory>");
				Console.WriteLine("Examples:");
				Console.WriteLine("  ExtractWav.exe resource.001 c:\\fooDir");
				Console.WriteLine("  ExtractWav.exe c:\\randomdir\\sound.001 .\\barDir");
				return 1;
			}

			pathSource = args[0];
			outputDir = Path.GetFullPath(args[1]);
			
			byte[] buffer = null;
			try {
				buffer = File.ReadAllBytes(pathSource);
			}
			catch {
				Console.WriteLine("Could not open input file!");
				return 2;
			}

			string hexString =  BytesToHexString(buffer);
			processResource(hexString);
			if(extractCount > 0) {
				Console.WriteLine("WAV data succesfully extracted.");
			}
			else {
				Console.WriteLine("No suitable WAV data found to extract.");
			}
			return 0;
		}
	}
}
