/*
 * The capture devices that WaveIn can open, listed by product name with their device numbers, and
 * the one selected for recording, the first by default. One shared Instance serves the start
 * window, which changes the selection, and every RecordingControl, which records from it.
 */
using NAudio.Wave;
using System.Collections.Generic;
using System.Linq;

namespace OverlordBotTrainer.Audio
{
    public class AudioInput
    {
        public static AudioInput Instance { get; } = new AudioInput();

        public List<KeyValuePair<string, int>> AudioInputDevices { get; } = new List<KeyValuePair<string, int>>();

        public KeyValuePair<string, int> SelectedAudioInput { get; set; }

        private AudioInput()
        {
            for (var n = 0; n < WaveIn.DeviceCount; n++)
            {
                AudioInputDevices.Add(new KeyValuePair<string, int>(WaveIn.GetCapabilities(n).ProductName, n));
            }
            SelectedAudioInput = AudioInputDevices.FirstOrDefault();
        }

        public int SelectedAudioInputDeviceNumber()
        {
            return SelectedAudioInput.Value;
        }
    }
}
