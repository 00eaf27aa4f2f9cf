/*
 * Holds one archived file's name, byte offset and length, with no setters. Only code in the same
 * assembly can create entries or read their offset, which ExtractFile uses to seek.
 */
namespace Capricorn.IO {
    public class DATFileEntry {
        private string name;
        private long startAddress;
        private long fileSize;

        #region Properties
        public string Name {
            get { return name; }
        }

        internal long StartAddress {
            get { return startAddress; }
        }

        public long FileSize {
            get { return fileSize; }
        }
        #endregion

        internal DATFileEntry(string name, long startAddress, long fileSize) {
            this.name = name;
            this.startAddress = startAddress;
            this.fileSize = fileSize;
        }
    }
}
