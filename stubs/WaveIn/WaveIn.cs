// Stand-in for the sound card's input (NAudio.WinForms' WaveIn, not served for net48, and no
// microphone here): while recording it hands on 100 ms of silence in the set format every 100 ms.
using System;
using System.Threading;

namespace NAudio.Wave
{
	public class WaveIn : IWaveIn
	{
		private volatile bool recording = false;
		
		public WaveFormat WaveFormat { get; set; }
		
		public event EventHandler<WaveInEventArgs> DataAvailable;
		public event EventHandler<StoppedEventArgs> RecordingStopped;
		
		public WaveIn()
		{
			WaveFormat = new WaveFormat(8000, 16, 1);
		}
		
		public void StartRecording()
		{
			recording = true;
			Thread thread = new Thread(Record);
			thread.IsBackground = true;
			thread.Start();
		}
		
		private void Record()
		{
			while (recording) {
				Thread.Sleep(100);
				byte[] buffer = new byte[WaveFormat.AverageBytesPerSecond / 10];
				EventHandler<WaveInEventArgs> handler = DataAvailable;
				if (handler != null)
					handler(this, new WaveInEventArgs(buffer, buffer.Length));
			}
			EventHandler<StoppedEventArgs> stopped = RecordingStopped;
			if (stopped != null)
				stopped(this, new StoppedEventArgs());
		}
		
		public void StopRecording()
		{
			recording = false;
		}
		
		public void Dispose()
		{
			recording = false;
		}
	}
}
