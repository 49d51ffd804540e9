using System;
using System.Data;
using System.IO;

namespace Sybase.Persistence
{
    /// <summary>
    /// This class provides logical access to attributes of a class library
    /// entity or relationship with the BigString type.
    /// </summary>
    /// <remarks>
    /// Attributes of type Java CLOB in the source class library are
    /// mapped to a BigString in the destination class library by
    /// jAnywhere. Clients do not instantiate this class. jAnywhere
    /// constructs new instances.
    /// </remarks>
    /// <implements>
    /// <interface name="UniqueId"/>
    /// <interface name="Clob"/>
    /// </implements>
    public abstract class BigString
    {
        /// <summary>
        /// Closes a stream of the BigString attribute.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to stream the BigString
        /// attribute value using their own buffering. This method
        /// closes streaming to the BigString attribute.
        /// </remarks>
        /// <example>
        /// <code language="C#">
        ///  IDbCommand cmd = db.CreateCommand();
        ///  try
        ///  {
        ///      cmd.CommandText = "SELECT NAME, ADDR "
        ///                      + "FROM sample.Employee";
        ///      
        ///      OneReaderCursor reader = (OneReaderCursor) 
        ///          cmd.ExecuteReader();
        ///      while (reader.Next())
        ///      {
        ///          // Get an Employee object from the OneReader.
        ///          BigString name = (BigString) reader.GetValue(0);
        ///
        ///          // Open the attribute for write mode.
        ///          name.OpenForWrite(length);
        ///          // Get from a String wherever the destination name is in the file.
        ///          String source = <get a string>;
        ///          // Calculate the destination name length.
        ///          Num dataBlockSize = <length>;
        ///          // Write source string and len<=the source name value 
        ///          // into the name attribute.
        ///          name.Write(source, 0, length);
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
        /// Gets the value length of the BigString attribute.
        /// </summary>
        /// <value>
        /// The value length of the attribute of type BigString.
        /// </value> 
        public abstract long Length { get; }

        /// <summary>
        /// Gets the current position of the input stream or sets the
        /// position of the output stream.
        /// </summary>
        /// <value>
        /// The next position when the existing position is read from or
        /// the next position to be updated.
        /// </value>
        public abstract long Position { get; }

        /// <summary>
        /// Gets or sets the value of the BigString attribute.
        /// </summary>
        /// <value>
        /// The value of the attribute of type BigString.
        /// </value>
        public abstract string Value { get; set; }
        
        /// <summary>
        /// Flushes buffered data of the BigString attribute to
        /// disk.
        /// This method is used to force writing to the BigString
        /// attribute
        /// before closing the stream.
        /// </summary>
        /// <example>
        /// <code language="C#">
        /// // Assuming "clob" is an object of type BigString
        /// // Open the clob for write mode.
        /// clob.OpenForWrite(length);
        /// // Read nextBlock (assume we have an array of bytes, nextBlock)
        /// clob.Write(nextBlock, 0, length);
        /// <remarks>
        /// Further code...
        /// </remarks>
        /// // The following statement would flush the contents
        /// // of nextBlock to disk, to make the blob stream to disk.
        /// clob.Flush();
        /// </code>
        /// </example>
        public abstract void Flush();

        /// <summary>
        /// Opens the attribute of type BigString in read mode.
        /// This method is called if the client code intends to read from the
        /// attribute of type BigString. 
        /// </summary>
        public abstract void OpenForRead();
        
        /// <summary>
        /// Opens the attribute of type BigString in write mode.
        /// This method is called before the client needs to write to the
        /// attribute of type BigString.
        /// BigBinary.openForWrite() must be called only
        /// once per value.
        /// </summary>
        /// <param name="length">
        /// An estimate of the size of the contents of an attribute of
        /// type BigString.
        /// </param>
        public abstract void OpenForWrite(long length);

        /// <summary>
        /// Reads a specified number of bytes from the attribute of type
        /// BigString.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to read the BigString
        /// attribute value without buffering. Read() returns a
        /// null array and has no effect on the current position if the
        /// current position is at the end.
        /// </remarks>
        /// <param name="length">
        /// The number of bytes to read from the attribute of type
        /// BigString.
        /// </param>
        /// <returns> A list of String objects read from the attribute of type BigString.
        /// This array is null, if the current position is at the end
        /// of the input stream.
        /// </returns>
        public abstract string Read(long length);

        /// <summary>
        /// Reads one character of the attribute of type BigString.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to read the BigString
        /// attribute value character by character without buffering. If the current
        /// position is at the end, Read() returns -1 and has no effect
        /// on the current position.
        /// </remarks>
        /// <returns>
        /// Next character of data read from the input stream. The return value
        /// is -1 if the current position is at the end of the stream.
        /// </returns>
        public abstract int ReadChar();

        /// <summary>
        /// Sets the current position in the input stream or output stream
        /// of the BigString attribute.
        /// </summary>
        /// <remarks>
        /// This method is used for clients to reset the current position in
        /// the input or output stream for the BigString attribute. If
        /// the current position is at the end of the BigString attribute,
        /// Seek() throws an EndOfAttributeException and has no
        /// effect on the current position.
        /// </remarks>
        /// <param name="newPosition">
        /// The new position from the beginning of the value to be streamed.
        /// </param>
        public abstract void Seek(long newPosition);

        /// <summary>
        /// Writes a string of characters to an attribute of type BigString.
        /// </summary>
        /// <param name="data">
        /// The string of characters to write.
        /// </param>
        public abstract void Write(string data);

        /// <summary>
        /// Writes a character to an attribute of type BigString.
        /// </summary>
        /// <param name="data">
        /// The character to write.
        /// </param>
        public abstract void WriteChar(char data);

        /// <summary>
        /// Gets the input stream of type Reader from the attribute of type
        /// BigString.
        /// </summary>
        /// <returns>
        /// The input (source) stream to the BigString.
        /// </returns>
        public abstract TextReader GetInputStream();

        /// <summary>
        /// Gets the output stream of type Writer to the attribute of type BigString.
        /// </summary>
        /// <param name="length">
        /// An estimate of the size of the contents of the attribute of
        /// type BigString.
        /// </param>
        /// <returns>
        /// The output (destination or target) stream to the BigString.
        /// </returns>
        public abstract TextWriter GetOutputStream(long length);

        /// <summary>
        /// Copies the contents of a file into the attribute of type BigString.
        /// </summary>	
        /// <remarks>
        /// This method provides the client with a more logical way to set the
        /// value of an attribute of type BigString.
        /// </remarks>
        /// <param name="filepath">
        /// The name of the file from which to copy the contents to
        /// the attribute of type BigString.
        /// </param>
        public abstract void CopyFromFile(string filepath);

        /// <summary>
        /// Copies the contents of the attribute of type BigString into a
        /// file.
        /// </summary>
        /// <remarks>
        /// This method provides the client with a more logical way to copy
        /// the value of an attribute of type Clob into a file.
        /// </remarks>
        /// <param name="filepath">
        /// The name of the file to which to copy the contents of
        /// the attribute of type BigString.
        /// </param>
        public abstract void CopyToFile(string filepath);
    }
}
