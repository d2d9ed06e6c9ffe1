/*
 * Checks RecordingStore in two ways: Transcript must replace abbreviation keys only where they
 * stand as whole tokens, and Save must write a readable WAV copy plus one transcripts.tsv line on
 * each call. The WAV input is built in memory, and the files go into a fresh temporary folder that
 * is deleted at the end.
 */
using System.IO;
using System.Linq;
using NAudio.Utils;
using NAudio.Wave;
using OverlordBotTrainer;
using Xunit;

namespace OverlordBotTrainer.Tests
{
    public class RecordingStoreTests
    {
        [Fact]
        public void TranscriptSpeaksWholeTokensOnly()
        {
            Assert.Equal("bee seventy eight eindhoven", RecordingStore.Transcript("B-78 eindhoven"));
            // "9th" and "SS" are separate tokens, and each is replaced on its own.
            Assert.Equal("ninth s s panzers", RecordingStore.Transcript("9th SS panzers"));
            Assert.Equal("twenty first army tank brigade", RecordingStore.Transcript("21st army tank brigade"));
            // The text comes back unchanged, so no token in this sentence matches a key.
            Assert.Equal("kenway, raven-two, over Y-54", RecordingStore.Transcript("kenway, raven-two, over Y-54"));
        }

        [Fact]
        public void SavesTheRecordedSamplesAfterPlaybackAndAddsALineEachSave()
        {
            var format = new WaveFormat(16000, 16, 1);
            var memoryStream = new MemoryStream();
            var samples = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            // IgnoreDisposeStream keeps memoryStream open when the writer is disposed, and
            // disposing the writer fills in the header lengths.
            using (var writer = new WaveFileWriter(new IgnoreDisposeStream(memoryStream), format))
            {
                writer.Write(samples, 0, samples.Length);
            }
            var recorded = new RawSourceWaveStream(memoryStream, format);
            // Reading to the end leaves Position past the data, as it would be after playback.
            // Save has to rewind the stream, or it would copy nothing.
            recorded.CopyTo(Stream.Null);

            // The "recordings" folder does not exist yet, so Save must create it. The cleanup
            // deletes its random parent folder.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "recordings");
            var store = new RecordingStore(folder);
            var first = store.Save(recorded, "B-78 tower, raven-lead, request landing");
            // The same stream is saved a second time, which only works because Save rewinds it
            // again.
            store.Save(recorded, "kenway, raven-two, radio check");

            using (var reader = new WaveFileReader(Path.Combine(folder, first)))
            {
                Assert.Equal(format, reader.WaveFormat);
                // The buffer is ten bytes longer than the data, so any extra bytes would appear in
                // the read count and fail the comparison.
                var read = new byte[samples.Length + 10];
                Assert.Equal(samples, read.Take(reader.Read(read, 0, read.Length)).ToArray());
            }
            Assert.Equal(2, Directory.GetFiles(folder, "*.wav").Length);
            var lines = File.ReadAllLines(Path.Combine(folder, "transcripts.tsv"));
            Assert.Equal(new[] { first + "\tbee seventy eight tower, raven-lead, request landing" }, lines.Take(1));
            Assert.Equal(2, lines.Length);
            Directory.Delete(Path.GetDirectoryName(folder), true);
        }
    }
}
