using System;
using System.Data;
using System.IO;

namespace Sybase.Persistence
{
    /// <summary>
    /// This class provides logical access to attributes of a class library
    /// entity or relationship with the BigBinary type.
    /// </summary>
    /// <remarks>
    /// Attributes of type Java BLOB in the source class library are
    /// mapped to a BigBinary in the destination class library by
    /// jAnywhere. Clients do not instantiate this class. jAnywhere
    /// constructs new instances.
    /// </remarks>
    /// <implements>
    /// <interface name="UniqueId"/>
    /// <interface name="Blob"/>
    /// </implements>
    public abstract class BigBinary
    {
        /// <summary>
        /// Closes a stream of the BigBinary attribute.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to stream the BigBinary
        /// attribute value using their own buffering. This method
        /// closes streaming to the BigBinary attribute.
        /// </remarks>
        /// <example>
        /// <code language="C#">
        ///  IDbCommand cmd = db.CreateCommand();
        ///  try
        ///  {
        ///      cmd.CommandText = "SELECT Photo, PhotoName "
        ///                      + "FROM sample.Employee";
        ///      cmd.CommandType = CommandType.Text;
        ///      
        ///      OneReaderCursor reader = (OneReaderCursor) 
        ///          cmd.ExecuteReader();
        ///      while (reader.Next())
        ///      {
        ///          String fileName = reader.GetValue(1).ToString();
        ///          // Get an Employee object from the OneReader.
        ///          BigBinary photo = (BigBinary) reader.GetValue(0);
        ///          // Open the photo for write mode.
        ///          photo.OpenForWrite(length);
        ///          // Output to the photo file.
        ///          Stream infile = new   
        ///              FileStream(fileName, FileMode.Open);
        ///          while(<file has next block> )
        ///          {
        ///              <get nextBlock>
        ///              // Write the bytes to the photo attribute.
        ///              photo.Write(nextBlock);
        ///          }
        ///          // Close the output stream to the photo attribute.
        ///          photo.Close();
        ///          // We are done reading from the input stream, close the file.
        ///          infile.Close();
        ///      }
        ///      reader.Close();
        /// </code>
        /// </example>
        public abstract void Close();

        /// <summary>
        /// Determines if the value is null.
        /// </summary>
        /// <value>
        /// true if the value is null, false otherwise.
        /// </value> 
        public abstract bool IsNull { get; }
        
        /// <summary>
        /// Gets the value length of the BigBinary attribute.
        /// </summary>
        /// <value>
        /// The value length of the attribute of type Blob or UniqueId.
        /// </value> 
        public abstract long Length { get; }

        /// <summary>
        /// Gets the current position of the input stream or
        /// sets the position of the output stream.
        /// </summary>
        /// <value>
        /// The next position when the existing position is read from or
        /// the next position to be updated.
        /// </value>
        public abstract long Position { get; }

        /// <summary>
        /// Gets or sets the value of the BigBinary attribute.
        /// </summary>
        /// <value>
        /// The value of the attribute of type BigBinary.
        /// </value>
        public abstract byte[] Value { get; set; }
        
        /// <summary>
        /// Flushes buffered data of the BigBinary attribute to disk.
        /// This method is used to force writing to the attribute of type
        /// BigBinary before closing the stream.
        /// </summary>
        /// <example>
        /// <code language="C#">
        /// // Assuming "photo" is an object of type BigBinary
        /// // Open the photo for write mode.
        /// photo.OpenForWrite(length);
        /// // Read nextBlock (assume we have an array of bytes, nextBlock)
        /// photo.Write(block);
        /// <remarks>
        /// Further code...
        /// </remarks>
        /// // The following statement would flush the contents
        /// // of nextBlock to disk, to write the blob to disk
        /// photo.Flush();
        /// </code>
        /// </example>
        public abstract void Flush();

        /// <summary>
        /// Opens the attribute of type BigBinary in read mode.
        /// This method is called if the client code intends to read from the
        /// attribute of type BigBinary. 
        /// </summary>
        public abstract void OpenForRead();
        
        /// <summary>
        /// Opens the attribute of type BigBinary in write mode.
        /// This method is called before the client needs to write to the
        /// attribute of type BigBinary.
        /// BigBinary.OpenForWrite() must be called only
        /// once per value.
        /// </summary>
        /// <param name="length">
        /// An estimate of the size of the contents of an attribute of
        /// type BigBinary.
        /// </param>
        public abstract void OpenForWrite(long length);

        /// <summary>
        /// Reads a specified number of bytes from the attribute of type
        /// BigBinary.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to read the BigBinary
        /// attribute value without buffering. Read() returns a
        /// null array and has no effect on the current position if the
        /// current position is at the end.
        /// </remarks>
        /// <param name="length">
        /// The number of bytes to read from the attribute of type
        /// BigBinary.
        /// </param>
        /// <returns> An array of bytes read from the BigBinary
        /// attribute.
        /// This array is null, if the current position is at the end
        /// of the input stream.
        /// </returns>
        public abstract byte[] Read(long length);

        /// <summary>
        /// Reads one byte of the attribute of type BigBinary.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to read the BigBinary
        /// attribute value byte by byte without buffering. If the current
        /// position is at the end, Read() returns -1 and has no effect
        /// on the current position.
        /// </remarks>
        /// <returns>
        /// Next byte of data read from the input stream. The return value
        /// is -1 if the current position is at the end of the stream.
        /// </returns>
        public abstract int ReadByte();

        /// <summary>
        /// Sets the current position in the input stream or output stream
        /// of the BigBinary attribute.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to reset the current position in
        /// the input or output stream for the BigBinary attribute. If
        /// the current position is at the end of the BigBinary attribute,
        /// Seek() throws an EndOfAttributeException and has no
        /// effect on the current position.
        /// </remarks>
        /// <param name="newPosition">
        /// The new position from the beginning of the value to be streamed.
        /// </param>
        public abstract void Seek(long newPosition);

        /// <summary>
        /// Writes the array of bytes to the output stream.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to write to the BigBinary
        /// attribute value.
        /// </remarks>
        /// <param name="data">
        /// The array of byte to be written to the output stream.
        /// </param>
        public abstract void Write(byte[] data);

        /// <summary>
        /// Writes a byte to the output stream.
        /// This method is used for clients to write to the Blob
        /// attribute value one individual byte at a time.
        /// </summary>
        /// <param name="data">
        /// The byte to be written to the output stream.
        /// </param>
        public abstract void WriteByte(byte data);

        /// <summary>
        /// Gets the input stream from the attribute of type BigBinary.
        /// </summary>
        /// <returns>
        /// The input (source) stream to the BigBinary.
        /// </returns>
        public abstract System.IO.Stream GetInputStream();

        /// <summary>
        /// Gets the output stream to the attribute of type BigBinary.
        /// </summary>
        /// <param name="length">
        /// An estimate of the size of the contents of the attribute of
        /// type BigBinary.
        /// </param>
        /// <returns>
        /// The output (destination or target) stream to the BigBinary.
        /// </returns>
        public abstract System.IO.Stream GetOutputStream(long length);

        /// <summary>
        /// Copies the contents of a file into the attribute of type BigBinary.
        /// </summary>
        /// <remarks>
        /// This method provides the client with a more logical way to set the
        /// value of an attribute of type BigBinary.
        /// </remarks>
        /// <param name="filepath">
        /// The name of the file from which to copy the contents to
        /// the attribute of type BigBinary.
        /// </param>
        public abstract void CopyFromFile(string filepath);

        /// <summary>
        /// Copies the contents of the attribute of type BigBinary into a
        /// file.
        /// </summary>
        /// <remarks>
        /// This method provides the client with a more logical way to copy
        /// the value of an attribute of type Blob into a file.
        /// </remarks>
        /// <param name="filepath">
        /// The name of the file to which to copy the contents of
        /// the attribute of type BigBinary.
        /// </param>
        public abstract void CopyToFile(string filepath);
    }
}
