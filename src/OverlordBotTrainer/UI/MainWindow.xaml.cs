/*
 * The start window: pickers for the input and output devices that every RecordingControl records
 * from and plays to, and a scrolling page of ten practice sentences, each in its own
 * RecordingControl. Save keeps the accepted recordings in the recordings folder and fills the page
 * anew.
 */
using NAudio.CoreAudioApi;
using OverlordBotTrainer.Audio;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace OverlordBotTrainer.UI
{
    public partial class MainWindow : Window
    {
        private const int SentencesPerPage = 10;

        public MainWindow()
        {
            InitializeComponent();
            InputDevice.ItemsSource = AudioInput.Instance.AudioInputDevices;
            InputDevice.SelectedItem = AudioInput.Instance.SelectedAudioInput;
            OutputDevice.ItemsSource = AudioOutput.Instance.AudioOutputDevices;
            OutputDevice.SelectedItem = AudioOutput.Instance.SelectedAudioOutput;
            FillSentences();
        }

        private void FillSentences()
        {
            RecordingControls.Children.Clear();
            for (var i = 0; i < SentencesPerPage; i++)
            {
                var sentence = Sentences.MakeSentence();
                RecordingControls.Children.Add(new RecordingControl(sentence.Airfields, sentence.Text));
            }
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            var store = new RecordingStore("recordings");
            foreach (var control in RecordingControls.Children.OfType<RecordingControl>().Where(c => c.RecordingAccepted))
            {
                store.Save(control.RecordedAudio, control.SampleSentence.Text);
            }
            FillSentences();
        }

        private void InputDevice_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (InputDevice.SelectedItem is KeyValuePair<string, int> device)
                AudioInput.Instance.SelectedAudioInput = device;
        }

        private void OutputDevice_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (OutputDevice.SelectedItem is KeyValuePair<string, MMDevice> device)
                AudioOutput.Instance.SelectedAudioOutput = device;
        }
    }
}
