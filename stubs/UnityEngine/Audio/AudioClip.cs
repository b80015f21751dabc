// Stand-in for Unity's AudioClip (not Unity): a named length of sound with no samples kept. Resources reads the length
// from a WAV file's header; AudioClip.Create makes one from a sample count and rate.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        internal int samples;
        internal int channels;
        internal int frequency;

        AudioClip()
        {
        }

        /// <summary>Length of the clip in seconds.</summary>
        public float length => frequency > 0 ? samples / (float)frequency : 0f;

        /// <summary>A clip of lengthSamples samples per channel at frequency samples per second.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            if (lengthSamples <= 0 || channels <= 0 || frequency <= 0)
            {
                throw new ArgumentException("Length of created clip must be larger than 0, channels and frequency positive");
            }
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
        }

        /// <summary>A clip named name whose length comes from the WAV header of the file at path (0 if it is not a WAV).</summary>
        internal static AudioClip FromFile(string path, string name)
        {
            var clip = new AudioClip { name = name };
            try
            {
                using var reader = new BinaryReader(File.OpenRead(path));
                if (reader.BaseStream.Length < 12 || Tag(reader) != "RIFF")
                {
                    return clip;
                }
                reader.ReadUInt32();
                if (Tag(reader) != "WAVE")
                {
                    return clip;
                }
                int bits = 0;
                while (reader.BaseStream.Length - reader.BaseStream.Position >= 8)
                {
                    string id = Tag(reader);
                    long size = reader.ReadUInt32();
                    long next = reader.BaseStream.Position + size + (size & 1);
                    if (id == "fmt " && size >= 16)
                    {
                        reader.ReadUInt16();
                        clip.channels = reader.ReadUInt16();
                        clip.frequency = (int)reader.ReadUInt32();
                        reader.ReadUInt32();
                        reader.ReadUInt16();
                        bits = reader.ReadUInt16();
                    }
                    else if (id == "data")
                    {
                        int frameBytes = clip.channels * bits / 8;
                        if (frameBytes > 0)
                        {
                            clip.samples = (int)(size / frameBytes);
                        }
                        break;
                    }
                    reader.BaseStream.Position = next;
                }
            }
            catch (IOException)
            {
                // An unreadable or truncated file reads as an empty clip.
            }
            return clip;
        }

        static string Tag(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
