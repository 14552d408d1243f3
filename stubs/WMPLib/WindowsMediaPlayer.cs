// Stand-in for Windows Media Player's COM library (WMPLib), which these machines lack. It only
// measures media: newMedia reads a WAV file's header and gives its length.
using System;
using System.IO;
using System.Text;

namespace WMPLib
{
    /// <summary>A media item's length.</summary>
    public interface IWMPMedia
    {
        /// <summary>Length in seconds.</summary>
        double duration { get; }

        /// <summary>Length as "mm:ss".</summary>
        string durationString { get; }
    }

    public class WindowsMediaPlayer
    {
        /// <summary>
        /// Reads the WAV file's fmt and data chunks; the length is the data size over the byte
        /// rate. Returns null for a file it cannot read as a WAV.
        /// </summary>
        public IWMPMedia newMedia(string bstrURL)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(bstrURL)))
                {
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                        return null;
                    reader.ReadUInt32();
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                        return null;
                    uint byteRate = 0;
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                        uint size = reader.ReadUInt32();
                        long next = reader.BaseStream.Position + size + (size & 1);
                        if (id == "fmt ")
                        {
                            reader.ReadBytes(8);
                            byteRate = reader.ReadUInt32();
                        }
                        else if (id == "data")
                        {
                            return byteRate == 0 ? null : new Media((double)size / byteRate);
                        }
                        reader.BaseStream.Position = next;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return null;
        }

        private class Media : IWMPMedia
        {
            private readonly double m_duration;

            public Media(double seconds)
            {
                m_duration = seconds;
            }

            public double duration
            {
                get { return m_duration; }
            }

            public string durationString
            {
                get
                {
                    int seconds = (int)Math.Round(m_duration);
                    return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
                }
            }
        }
    }
}
