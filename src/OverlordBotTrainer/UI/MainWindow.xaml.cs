/*
 * The start window: pickers for the input and output devices that every RecordingControl records
 * from and plays to, and a scrolling page of ten practice sentences, each in its own
 * RecordingControl.
 */
using NAudio.CoreAudioApi;
using OverlordBotTrainer.Audio;
using System.Collections.Generic;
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
