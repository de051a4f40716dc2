// Stand-in for the Unity engine: AudioClip, AudioSource and AudioLowPassFilter; sources play on game time (Time.time) and read back their clips' samples, nothing is heard.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FFTWindow { Rectangular = 0, BlackmanHarris = 5 }

	public class AudioClip : Object
	{
		float[] data;

		AudioClip() { }

		public int samples { get; private set; }
		public int channels { get; private set; }
		public int frequency { get; private set; }
		public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }

		// lengthSamples is per channel; the clip is silent until SetData gives it samples.
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, samples = lengthSamples, channels = Math.Max(1, channels), frequency = frequency };
		}

		// data is interleaved by channel; offsetSamples counts sample frames.
		public bool SetData(float[] data, int offsetSamples)
		{
			if (this.data == null) this.data = new float[samples * channels];
			int start = offsetSamples * channels;
			if (start < 0 || start >= this.data.Length) return false;
			Array.Copy(data, 0, this.data, start, Math.Min(data.Length, this.data.Length - start));
			return true;
		}

		internal float Sample(long frame, int channel)
		{
			return data == null || frame < 0 || frame >= samples ? 0f : data[frame * channels + Math.Min(channel, channels - 1)];
		}
	}

	public class AudioLowPassFilter : Behaviour
	{
		public float cutoffFrequency { get; set; } = 5000f;
	}

	// Voices are values and the one-shot array is replaced on every change, so a copy made by Instantiate keeps its own.
	public class AudioSource : Behaviour
	{
		// One clip being played (none when clip is null): pos0 seconds into it at Time.time == stamp.
		struct Voice { public AudioClip clip; public float scale, pos0, stamp; public bool main; }

		Voice main;
		Voice[] shots = new Voice[0];
		float _pitch = 1f;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }

		// A pitch change keeps the positions reached so far.
		public float pitch
		{
			get { return _pitch; }
			set { main = Rebase(main); shots = Array.ConvertAll(shots, Rebase); _pitch = value; }
		}

		// Seconds into the playing clip, 0 when it is not playing.
		public float time
		{
			get { return Alive(main) ? (loop && main.clip.length > 0f ? Pos(main) % main.clip.length : Pos(main)) : 0f; }
		}

		// True while the clip or a one-shot is still sounding.
		public bool isPlaying { get { return Voices().Count > 0; } }

		public void Play() { main = new Voice { clip = clip, scale = 1f, stamp = Time.time, main = true }; }

		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1f); }

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip == null) return;
			Voice[] a = new Voice[shots.Length + 1];
			shots.CopyTo(a, 0);
			a[shots.Length] = new Voice { clip = clip, scale = volumeScale, stamp = Time.time };
			shots = a;
		}

		public void Stop() { main = new Voice(); shots = new Voice[0]; }

		// The samples that play from now on, read at the clip's own rate and stepped by pitch, times the volume; zeros when silent.
		public void GetOutputData(float[] samples, int channel) { Mix(samples, channel); }

		// Magnitude spectrum of the next samples.Length * 2 output samples through the window: bin k is k * frequency / (2 * samples.Length) Hz,
		// scaled by 2 / N so that a sine of amplitude a on a bin reads a under the Rectangular window. samples.Length must be a power of two.
		public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			int n = samples.Length * 2;
			if (n < 2 || (n & (n - 1)) != 0) { Debug.LogError("GetSpectrumData: the number of samples must be a power of two"); return; }
			float[] buf = new float[n];
			Mix(buf, channel);
			double[] re = new double[n], im = new double[n];
			for (int i = 0; i < n; i++)
			{
				double x = 2.0 * Math.PI * i / (n - 1);
				double w = window == FFTWindow.BlackmanHarris
					? 0.35875 - 0.48829 * Math.Cos(x) + 0.14128 * Math.Cos(2 * x) - 0.01168 * Math.Cos(3 * x) : 1.0;
				re[i] = buf[i] * w;
			}
			Fft(re, im);
			for (int k = 0; k < samples.Length; k++) samples[k] = (float)(2.0 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / n);
		}

		float Pos(Voice v) { return v.pos0 + (Time.time - v.stamp) * _pitch; }

		Voice Rebase(Voice v) { v.pos0 = Pos(v); v.stamp = Time.time; return v; }

		bool Alive(Voice v) { return v.clip != null && ((v.main && loop) || Pos(v) < v.clip.length); }

		List<Voice> Voices()
		{
			List<Voice> all = new List<Voice>(Array.FindAll(shots, Alive));
			if (Alive(main)) all.Add(main);
			return all;
		}

		void Mix(float[] buf, int channel)
		{
			Array.Clear(buf, 0, buf.Length);
			if (mute) return;
			foreach (Voice v in Voices())
			{
				int rate = v.clip.frequency, frames = v.clip.samples;
				double p = (double)Pos(v) * rate;
				for (int k = 0; k < buf.Length; k++)
				{
					long f = (long)Math.Floor(p + k * (double)_pitch);
					if (v.main && loop && frames > 0) f = ((f % frames) + frames) % frames;
					buf[k] += v.clip.Sample(f, channel) * volume * v.scale;
				}
			}
		}

		// In-place radix-2 FFT.
		static void Fft(double[] re, double[] im)
		{
			int n = re.Length;
			for (int i = 1, j = 0; i < n; i++)
			{
				int bit = n >> 1;
				for (; (j & bit) != 0; bit >>= 1) j ^= bit;
				j ^= bit;
				if (i < j) { double t = re[i]; re[i] = re[j]; re[j] = t; t = im[i]; im[i] = im[j]; im[j] = t; }
			}
			for (int len = 2; len <= n; len <<= 1)
			{
				double a = -2.0 * Math.PI / len;
				for (int i = 0; i < n; i += len)
					for (int k = 0; k < len / 2; k++)
					{
						double wr = Math.Cos(a * k), wi = Math.Sin(a * k);
						int u = i + k, v = u + len / 2;
						double xr = re[v] * wr - im[v] * wi, xi = re[v] * wi + im[v] * wr;
						re[v] = re[u] - xr; im[v] = im[u] - xi;
						re[u] += xr; im[u] += xi;
					}
			}
		}
	}
}
