/*
 * Implements the BigString file copies, reading and writing UTF-8 text in 65536-character blocks
 * through the abstract open, read, write and close members. Copying in reads the file twice: once
 * to count characters for the OpenForWrite size estimate, then again to write each block. Copying
 * out opens the value for read once and stops at a null or empty string.
 */
using System;
using System.Data;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;

namespace com.sybase.afx.db
{
    /// <summary>
    /// Base implementation for BigString.
    /// Mainly contains methods used to manipulate (Read, Write, ...) BigString.
    /// Provides the basic functionality for ClobString and UniqueId.
    /// </summary>
    public abstract class BigStringBaseImpl : BigString 
    {
        public override void CopyFromFile(string filepath) {
            StreamReader fis = new StreamReader(filepath, System.Text.Encoding.UTF8);
            //get file size
            long fileSize = 0;
            // This pass counts decoded characters, not bytes, so the estimate matches what Write
            // later receives. A file of 3 characters stored in 6 bytes gives 3.
            try {
                char[] inputCharBlock = new char[65536]; //iPhonePort
                while (true) {
                    int charsLen = fis.Read(inputCharBlock, 0, 65536);
                    if (charsLen <= 0) {
                        break;
                    }
                    fileSize += charsLen;
                }
            } finally {
                fis.Close();
            }
            //get char[]
            this.OpenForWrite(fileSize);
            fis = new StreamReader(filepath, System.Text.Encoding.UTF8);
            try {
                char[] inputCharBlock = new char[65536]; //iPhonePort
                while (true) {
                    int charsLen = fis.Read(inputCharBlock, 0, 65536);
                    if (charsLen <= 0) {
                        break;
                    }
                    // Only the charsLen characters just read are turned into a string, so
                    // leftovers from an earlier, longer block are not written.
                    string tmpString = new String(inputCharBlock, 0, charsLen);
                    this.Write(tmpString);
                }
            } finally {
                fis.Close();
            }
            // Close is reached only when both passes over the file succeed.
            this.Close();
        }

        public override void CopyToFile(string filepath) {
            // A null value throws ObjectNotFoundException 22401 before the target file is opened.
            if (this.IsNull) {
                throw new ObjectNotFoundException(22401, "Value is null.");
            }
            this.OpenForRead(); //call it once v3.0.13
            // The file is overwritten because append is false. With Encoding.UTF8, the writer puts
            // a byte-order mark at the start of the file.
            StreamWriter fos = new StreamWriter(filepath, false, System.Text.Encoding.UTF8);
            while (true) {
                string tmpString = this.Read(65536); //iPhonePort
                if (tmpString == null || tmpString == "") {
                    break;
                }
                fos.Write(tmpString);
            }
            fos.Close();
            this.Close();
        }
    }
}
