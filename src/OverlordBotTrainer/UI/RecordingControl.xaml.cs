/*
 * Shows one sample sentence and records the user saying it, from the selected input device into an
 * in-memory WAV. It plays the recording back through the selected output device and lets the user
 * accept it with the checkbox, which sets RecordingAccepted. Enabling and disabling the controls
 * enforces the order record, stop, play, then accept, because the accept box is re-enabled only
 * when a playback ends. When the sentence names an airfield that has alternatives, a combo box
 * swaps the name in the text and requires a new recording.
 */
using NAudio.CoreAudioApi;
using NAudio.Utils;
using NAudio.Wave;
using OverlordBotTrainer.Audio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace OverlordBotTrainer.UI
{
    public partial class RecordingControl : System.Windows.Controls.UserControl
    {
        private AudioInput AudioInput { get; } = AudioInput.Instance;
        private AudioOutput AudioOutput { get; } = AudioOutput.Instance;
        /// <summary>
        /// Used for both capture and playback, so the raw bytes are read back at the rate they were
        /// written: 16000 two-byte samples, or 32000 bytes per second.
        /// </summary>
        private readonly static WaveFormat WaveFormat =
            new WaveFormat(rate: 16000, bits: 16, channels: 1);
        public bool RecordingAccepted { get; private set; }
        private bool _recording=false;
        private readonly List<string> _airfieldNames;

        public RecordingControl(Dictionary<string, List<string>> airfields, string text)
        {
            InitializeComponent();
            SampleSentence.Text = text;
            AirfieldName.Visibility = System.Windows.Visibility.Hidden;
            if (airfields == null) return;
            // Keys are found in the sentence by case-sensitive substring search. If several keys
            // occur, the list of the last one enumerated is kept.
            foreach (var callSign in airfields.Keys.Where(text.Contains))
            {
                _airfieldNames = airfields[callSign];
            }
            // The combo box stays hidden when airfields is null, when no key occurs in the text,
            // or when the matched list holds one name.
            if (_airfieldNames == null || _airfieldNames.Count == 1) return;
            AirfieldName.ItemsSource = _airfieldNames;
            AirfieldName.SelectedIndex = 0;
            AirfieldName.Visibility = System.Windows.Visibility.Visible;
        }

        private void ToggleRecording(object sender, RoutedEventArgs e)
        {
            _recording = !_recording;
            if (_recording)
            {
                RecordingButton.Content = "Stop";
                Thread.Sleep(50); /* Didn't always get full recording or clipped front */
                StartRecording();
            }
            else
            {
                RecordingButton.Content = "Record";
                StopRecording();
            }
        }

        private WaveIn _sourceStream = null;
        private WaveFileWriter _waveFileWriter;
        private Stream _memoryStream;

        private void StartRecording()
        {
            _sourceStream = new WaveIn() { DeviceNumber = AudioInput.SelectedAudioInputDeviceNumber(), WaveFormat = WaveFormat };
            _sourceStream.DataAvailable += RecordingDataAvailable;
            _memoryStream = new MemoryStream();
            // IgnoreDisposeStream lets StopRecording dispose the writer, which finishes the WAV
            // header, while the memory stream stays open for playback and RecordedAudio. Each
            // recording gets a new stream, so it replaces the previous audio.
            _waveFileWriter = new WaveFileWriter(new IgnoreDisposeStream(_memoryStream), _sourceStream.WaveFormat);
            _sourceStream.StartRecording();
            PlaybackButton.IsEnabled = false;
            RecordingAcceptedCheckbox.IsEnabled = false;
        }

        private void StopRecording()
        {
            _sourceStream.StopRecording();
            _sourceStream.Dispose();
            _waveFileWriter.Flush();
            _waveFileWriter.Dispose();
            // Only playback is enabled here; the accept box stays disabled until a playback has
            // finished.
            PlaybackButton.IsEnabled = true;
        }

        private void RecordingDataAvailable(object sender, WaveInEventArgs e)
        {
            // Only the first BytesRecorded bytes of the buffer hold new audio.
            _waveFileWriter.Write(e.Buffer, 0, e.BytesRecorded);
        }

        /// <summary>
        /// Each get builds a new reader over the shared memory stream.
        /// </summary>
        public RawSourceWaveStream RecordedAudio => new RawSourceWaveStream(_memoryStream, WaveFormat);

        private void PlayRecording(object sender, RoutedEventArgs e)
        {
            if (_memoryStream == null) return;
            RecordingButton.IsEnabled = false;
            PlaybackButton.IsEnabled = false;
            RecordingAcceptedCheckbox.IsEnabled = false;
            AirfieldName.IsEnabled = false;
            // Setting Position rewinds the shared stream, which recording or an earlier playback
            // left at its end.
            var rawPlaying = new RawSourceWaveStream(_memoryStream, WaveFormat) { Position = 0 };
            // Opens the device in shared mode, event-driven, with 80 ms latency;
            // AudioOutput_PlaybackStopped unlocks the controls when the clip ends.
            var wasapiOutRawPlayer = new WasapiOut(AudioOutput.SelectedAudioOutput.Value, AudioClientShareMode.Shared, true, 80);
            wasapiOutRawPlayer.Init(rawPlaying);
            wasapiOutRawPlayer.PlaybackStopped += AudioOutput_PlaybackStopped;
            wasapiOutRawPlayer.Play();
        }

        /* Callback */
        public void AudioOutput_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            // This is where the accept box becomes usable again after a recording.
            (sender as WasapiOut)?.Dispose();
            RecordingButton.IsEnabled = true;
            PlaybackButton.IsEnabled = true;
            RecordingAcceptedCheckbox.IsEnabled = true;
            AirfieldName.IsEnabled = true;
        }

        private void AcceptRecording(object sender, RoutedEventArgs e)
        {
            // While accepted, the recording cannot be replaced and the airfield cannot be changed
            // until the box is cleared.
            RecordingAccepted = true;
            RecordingButton.IsEnabled = false;
            PlaybackButton.IsEnabled = false;
            AirfieldName.IsEnabled = false;
        }

        private void RejectRecording(object sender, RoutedEventArgs e)
        {
            RecordingAccepted = false;
            RecordingButton.IsEnabled = true;
            PlaybackButton.IsEnabled = true;
            AirfieldName.IsEnabled = true;
        }

        private void AirfieldName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Text is taken as the name now in the sentence and SelectedItem as its replacement,
            // and Replace swaps every occurrence; a null or empty Text returns before anything
            // changes.
            String original = (sender as ComboBox)?.Text;
            string replacement = (sender as ComboBox)?.SelectedItem as string;
            if (original == null || original.Equals("")) return;
            SampleSentence.Text = SampleSentence.Text.Replace(original, replacement);
            // The audio no longer matches the changed sentence, so acceptance is cleared and only
            // a new recording is allowed.
            RecordingAccepted = false;
            RecordingButton.IsEnabled = true;
            PlaybackButton.IsEnabled = false;
            RecordingAcceptedCheckbox.IsEnabled = false;
        }
    }
}
