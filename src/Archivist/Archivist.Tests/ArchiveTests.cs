/*
 * Builds small .DAT archives on disk in the layout the reader expects, then checks that
 * DATArchive.FromFile reads back each entry's name and size and that ExtractFile returns its
 * bytes. WriteArchive and NewFolder are also used by the window tests to make their sample
 * archives in a per-test temporary folder.
 */
using System;
using System.IO;
using System.Text;
using Capricorn.IO;
using Xunit;

namespace Archivist.Tests {
    public class ArchiveTests {
        // Writes a .DAT: the count of records (files + 1), a record (offset, 13-byte name) for each file, the end record, then the files' bytes.
        internal static string WriteArchive(string folder, string fileName, params Tuple<string, byte[]>[] files) {
            string path = Path.Combine(folder, fileName);
            using ( BinaryWriter writer = new BinaryWriter(File.Create(path)) ) {
                writer.Write(files.Length + 1);
                // Data starts after the 4-byte count and every 17-byte record, the end record
                // included. For the four sample files that is 4 + 5 * 17 = 89, so the entries
                // begin at 89, 92, 105 and 105.
                int offset = 4 + ( files.Length + 1 ) * 17;
                foreach ( Tuple<string, byte[]> file in files ) {
                    writer.Write(offset);
                    // A name of exactly 13 characters, such as tilea0001.hpf, fills the field with
                    // no NUL after it.
                    writer.Write(Encoding.ASCII.GetBytes(file.Item1.PadRight(13, '\0')));
                    // An empty file leaves the offset unchanged, so it shares its offset with the
                    // next record.
                    offset += file.Item2.Length;
                }
                // The end record's offset is where the last file ends, which is the archive's
                // length: 110 for the sample.
                writer.Write(offset);
                writer.Write(new byte[13]);
                foreach ( Tuple<string, byte[]> file in files )
                    writer.Write(file.Item2);
            }
            return path;
        }

        internal static string NewFolder() {
            // A new GUID in the name keeps tests from sharing or colliding on a folder.
            string folder = Path.Combine(Path.GetTempPath(), "sapphire-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void FromFileReadsEveryEntryAndExtractFileReturnsItsBytes() {
            Tuple<string, byte[]>[] files = {
                Tuple.Create("hair001.epf", new byte[] { 1, 2, 3 }),
                Tuple.Create("tilea0001.hpf", Encoding.ASCII.GetBytes("thirteen name")),
                Tuple.Create("empty.pal", new byte[0]),
                Tuple.Create("legend.map", new byte[] { 9, 8, 7, 6, 5 })
            };
            string folder = NewFolder();
            DATArchive archive = DATArchive.FromFile(WriteArchive(folder, "legend.dat", files));

            Assert.Equal("legend.dat", archive.FileName);
            Assert.Equal(files.Length, archive.Files.Length);
            for ( int i = 0; i < files.Length; i++ ) {
                // The indexer must return the same object that Files holds, not a copy.
                Assert.Same(archive.Files[i], archive[i]);
                Assert.Equal(files[i].Item1, archive[i].Name);
                Assert.Equal(files[i].Item2.Length, archive[i].FileSize);
                Assert.Equal(files[i].Item2, archive.ExtractFile(archive[i]));
            }
            Directory.Delete(folder, true);
        }
    }
}
