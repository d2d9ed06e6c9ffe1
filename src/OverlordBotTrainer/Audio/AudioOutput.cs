/*
 * The active render endpoints, listed by friendly name, and the one selected for playback, the
 * default endpoint by default. One shared Instance serves the start window, which changes the
 * selection, and every RecordingControl, which plays to it through WasapiOut.
 */
using NAudio.CoreAudioApi;
using System.Collections.Generic;
using System.Linq;

namespace OverlordBotTrainer.Audio
{
    public class AudioOutput
    {
        public static AudioOutput Instance { get; } = new AudioOutput();

        public List<KeyValuePair<string, MMDevice>> AudioOutputDevices { get; } = new List<KeyValuePair<string, MMDevice>>();

        public KeyValuePair<string, MMDevice> SelectedAudioOutput { get; set; }

        private AudioOutput()
        {
            var enumerator = new MMDeviceEnumerator();
            foreach (var device in enumerator.EnumerateAudioEndPoints(DataFlow.Render, DeviceState.Active))
            {
                AudioOutputDevices.Add(new KeyValuePair<string, MMDevice>(device.FriendlyName, device));
            }
            var defaultId = enumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia).ID;
            SelectedAudioOutput = AudioOutputDevices.FirstOrDefault(d => d.Value.ID == defaultId);
        }
    }
}
