/*
 * Saves accepted recordings into one folder: each as a WAV file under a new unique name, with a
 * line "<file name><TAB><transcript>" added to transcripts.tsv there. The transcript is the
 * sentence with each written token of Data.Abbreviations replaced by how it is said aloud.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace OverlordBotTrainer
{
    public class RecordingStore
    {
        private readonly string _folder;

        public RecordingStore(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// A key is replaced only where it stands as a whole token between white space or the ends
        /// of the text, so "1st" inside "21st" is left alone.
        /// </summary>
        public static string Transcript(string sentence)
        {
            foreach (var abbreviation in Data.Abbreviations)
            {
                sentence = Regex.Replace(sentence, $@"(?<!\S){Regex.Escape(abbreviation.Key)}(?!\S)", abbreviation.Value);
            }
            return sentence;
        }

        /// <summary>
        /// The audio stream holds a whole WAV file, header included, as RecordingControl writes it,
        /// so it is copied from its start as it is. Returns the new file's name.
        /// </summary>
        public string Save(Stream audio, string sentence)
        {
            Directory.CreateDirectory(_folder);
            var fileName = Guid.NewGuid() + ".wav";
            audio.Position = 0;
            using (var file = File.Create(Path.Combine(_folder, fileName)))
            {
                audio.CopyTo(file);
            }
            File.AppendAllLines(Path.Combine(_folder, "transcripts.tsv"), new[] { fileName + "\t" + Transcript(sentence) });
            return fileName;
        }
    }
}
