// Stand-in for UnityEngine's AudioClip (samples in memory), AudioSource (there is no sound
// device: it records what it was told to play) and Microphone (records silence at the asked
// rate; the position advances with the frame clock, Time.time).
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        private float[] _data;          // interleaved samples; null once unloaded
        private int _samples;
        private int _channels;
        private int _frequency;

        private AudioClip()
        {
        }

        /// <summary>Samples per channel.</summary>
        public int samples { get { return _samples; } }

        public int channels { get { return _channels; } }

        public int frequency { get { return _frequency; } }

        /// <summary>Length in seconds.</summary>
        public float length { get { return _frequency > 0 ? (float)_samples / _frequency : 0f; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            if (lengthSamples < 1 || channels < 1 || frequency < 1)
                throw new ArgumentException("AudioClip.Create: bad length, channels or frequency");
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip._samples = lengthSamples;
            clip._channels = channels;
            clip._frequency = frequency;
            clip._data = new float[lengthSamples * channels];
            return clip;
        }

        /// <summary>Copies samples from offsetSamples on into data (as many as both hold); false once unloaded.</summary>
        public bool GetData(float[] data, int offsetSamples)
        {
            if (_data == null || data == null || offsetSamples < 0)
                return false;
            int start = offsetSamples * _channels;
            int n = Math.Max(0, Math.Min(data.Length, _data.Length - start));
            Array.Copy(_data, start, data, 0, n);
            return true;
        }

        /// <summary>Writes data into the clip from offsetSamples on (as much as fits).</summary>
        public bool SetData(float[] data, int offsetSamples)
        {
            if (data == null || offsetSamples < 0)
                return false;
            if (_data == null)
                _data = new float[_samples * _channels];
            int start = offsetSamples * _channels;
            int n = Math.Max(0, Math.Min(data.Length, _data.Length - start));
            Array.Copy(data, 0, _data, start, n);
            return true;
        }

        /// <summary>Frees the sample memory; the clip keeps its length.</summary>
        public bool UnloadAudioData()
        {
            _data = null;
            return true;
        }
    }

    public sealed class AudioSource : Component
    {
        private bool _playing;

        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        /// <summary>Stand-in record: true between Play and Stop.</summary>
        public bool isPlaying { get { return _playing; } }

        public void Play()
        {
            _playing = true;
        }

        public void Stop()
        {
            _playing = false;
        }
    }

    public sealed class Microphone
    {
        private static AudioClip _clip;
        private static bool _loop;
        private static float _startTime;
        private static bool _recording;

        /// <summary>Starts recording (silence) into a new clip of lengthSec seconds at frequency Hz.</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            _clip = AudioClip.Create("Microphone", Math.Max(1, lengthSec) * frequency, 1, frequency, false);
            _loop = loop;
            _startTime = Time.time;
            _recording = true;
            return _clip;
        }

        public static void End(string deviceName)
        {
            _recording = false;
        }

        public static bool IsRecording(string deviceName)
        {
            Position();
            return _recording;
        }

        /// <summary>Samples recorded so far (0 when not recording); a non-looping recording stops at its end.</summary>
        public static int GetPosition(string deviceName)
        {
            return Position();
        }

        private static int Position()
        {
            if (!_recording || _clip == null)
                return 0;
            long pos = (long)((Time.time - _startTime) * _clip.frequency);
            if (_loop)
                return (int)(pos % _clip.samples);
            if (pos >= _clip.samples)
            {
                _recording = false;
                return 0;
            }
            return (int)pos;
        }

        internal static void Reset()
        {
            _clip = null;
            _recording = false;
        }
    }
}
