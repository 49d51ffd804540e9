/*
 * Implements the BigBinary file copies on top of its abstract open, read, write and close members,
 * moving data in 65536-byte chunks. Copying in opens the value for write with the file length as
 * the size estimate and closes it after the last chunk. Copying out opens the value for read and
 * stops at a null or empty chunk.
 */
using System;
using System.Data;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
        /// <summary>
        /// Base implementation for BigBinary.
        /// Mainly contains methods used to manipulate (Read, Write, ...) BigBinary.
        /// Provides the basic functionality for Blob and UniqueId.
        /// </summary>
        public abstract class BigBinaryBaseImpl : BigBinary 
        {
        public override void CopyFromFile(string filepath) {
            FileStream fis = new FileStream(filepath, FileMode.Open, FileAccess.Read);
            try {
                int size = (int) fis.Length;
                this.OpenForWrite(size);
                int sizeRead;
                byte[] inputBuffer = new byte[65536];
                while ((sizeRead = fis.Read(inputBuffer, 0, 65536)) > 0) {
                    // Write takes a whole array. A full read is passed as is, while a shorter read
                    // is copied to an exact-size array so stale bytes left in inputBuffer are not
                    // written.
                    if (sizeRead == 65536) {
                        this.Write(inputBuffer); // avoid array copy
                    } else { // must be the last chunk
                        byte[] realBuffer = new byte[sizeRead];
                        Array.Copy(inputBuffer, 0, realBuffer, 0, sizeRead);
                        this.Write(realBuffer);
                    }
                }
                // Close runs only on success. If a read or write throws, the finally block closes
                // only the file.
                this.Close();
            } finally {
                fis.Close();
            }
        }

        public override void CopyToFile(string filepath) {
            // A null value throws ObjectNotFoundException 22401 before the target file is created
            // or truncated.
            if (this.IsNull) {
                throw new ObjectNotFoundException(22401, "Value is null.");
            }
            FileStream fos = new FileStream(filepath, FileMode.Create, FileAccess.Write);
            try {
                this.OpenForRead(); //iPhonePort
                while (true) {
                    byte[] buffer = this.Read(65536);
                    if (buffer == null || buffer.Length == 0) {
                        break;
                    }
                    fos.Write(buffer, 0, buffer.Length);
                }
                this.Close();
            } finally {
                fos.Close();
            }
        }
    }

}
