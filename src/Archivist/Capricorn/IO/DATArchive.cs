/*
 * Reads an archive that starts with a table. The table holds a record count and then records, each
 * a 4-byte start offset followed by a 13-byte name. FromFile parses only this table into
 * DATFileEntry objects and remembers the path. ExtractFile later reopens that path and reads one
 * entry's bytes on demand.
 */
using System;
using System.IO;
using System.Text;

namespace Capricorn.IO {
    public class DATArchive {
        private string path = null;
        private DATFileEntry[] files = new DATFileEntry[0];

        #region Properties
        public string FileName {
            get { return Path.GetFileName(path); }
        }

        public DATFileEntry[] Files {
            get { return files; }
        }

        public DATFileEntry this[int index] {
            get { return files[index]; }
        }
        #endregion

        public DATArchive() { }

        public static DATArchive FromFile(string file) {
            DATArchive archive = new DATArchive();
            archive.path = file;
            using ( BinaryReader reader = new BinaryReader(File.OpenRead(file)) ) {
                // The table holds one record more than there are files: the last one marks where the last file ends.
                archive.files = new DATFileEntry[reader.ReadInt32() - 1];
                long startAddress = reader.ReadInt32();
                for ( int i = 0; i < archive.files.Length; i++ ) {
                    // Names sit in a fixed 13-byte field. Cutting at the first '\0' drops the
                    // padding, and a name that fills all 13 bytes is kept whole.
                    string name = Encoding.ASCII.GetString(reader.ReadBytes(13));
                    if ( name.IndexOf('\0') >= 0 )
                        name = name.Substring(0, name.IndexOf('\0'));
                    long endAddress = reader.ReadInt32();
                    // Each file ends where the next record's offset begins. For example, offsets
                    // 100 then 250 give an entry at 100 of size 150.
                    archive.files[i] = new DATFileEntry(name, startAddress, endAddress - startAddress);
                    startAddress = endAddress;
                }
            }
            return archive;
        }

        public byte[] ExtractFile(DATFileEntry entry) {
            // Each call opens its own stream, so the file must still exist at the path given to
            // FromFile.
            using ( BinaryReader reader = new BinaryReader(File.OpenRead(path)) ) {
                reader.BaseStream.Seek(entry.StartAddress, SeekOrigin.Begin);
                // ReadBytes returns fewer bytes than requested if the file ends before the entry
                // does.
                return reader.ReadBytes((int)entry.FileSize);
            }
        }
    }
}
