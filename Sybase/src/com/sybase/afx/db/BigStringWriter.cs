/*
 * Wraps a BigString in a TextWriter that opens the value for write on construction and gathers
 * characters in a 65536-character buffer, passing them to the value's Write in blocks.
 * BigStringWriter forwards chars, char arrays and strings to BufferedBigStringWriter, which fills
 * cb up to nChars and flushes when cb is full or on Close. Each buffered operation locks on the
 * target BigString. Close flushes what remains, closes the value and drops the reference, so later
 * writes throw IOException.
 */
using System;
using System.IO;
using Sybase.Persistence;
using com.sybase.afx;
using System.Text;

namespace com.sybase.afx.db 
{
    public class BigStringWriter : TextWriter
    {
    	private BufferedBigStringWriter _bigString;

        public override Encoding Encoding
        {
            get { return null; }
        }

    	public BigStringWriter(BigString bigString) 
        {
    		// The constructor receives no length, so int.MaxValue is passed as the size estimate.
    		bigString.OpenForWrite(int.MaxValue);
    		_bigString = new BufferedBigStringWriter(bigString);
    	}

        public override void Write(char value)
        {
            _bigString.WriteChar(value);
        }

        public override void Write(char[] buffer)
        {
            // Converting to a string sends char arrays down the same buffered path as strings.
            String bufferAsString = new String(buffer);
            this.Write(bufferAsString);
        }

    	public override void Write(String value) 
        {
    		_bigString.Write(value);
    	}

    	/// <summary>
    	/// Flush is not overridden, and TextWriter.Flush does nothing. Buffered characters
    	/// therefore reach the value only when the buffer fills or on Close.
    	/// </summary>
    	public override void Close() 
        {
    		_bigString.Close();
    	}
    }

    class BufferedBigStringWriter
    {
    	private static int defaultCharBufferSize = 65536;

    	/**
    	   * Place to write the chars
    	   */
    	private BigString output;
    	/// <summary>
    	/// cb holds pending characters, nChars is its capacity, and nextChar counts how many are
    	/// filled. The next flush sends cb[0..nextChar).
    	/// </summary>
    	private char[] cb;
    	private int nChars;
        private int nextChar;


    	public BufferedBigStringWriter(BigString output)
    		: this(output, defaultCharBufferSize){}
    	public BufferedBigStringWriter(BigString output, int sz) 
        {
    		// A size of zero or less throws ArgumentException.
    		if (sz <= 0) {
    			throw new ArgumentException("Buffer size <= 0");
    		}
    		this.output = output;
    		cb = new char[sz];
    		nChars = sz;
    		nextChar = 0;

    	}
    	/// <summary>
    	/// output becomes null only in Close, so this turns a write after Close into an
    	/// IOException.
    	/// </summary>
    	private void EnsureOpen() 
        {
    		if (output == null) {
    			throw new IOException("Stream closed");
    		}
    	}

        /// <summary>
        /// Sends cb[0..nextChar) as one string and resets the count. With nothing pending, no Write
        /// call is made. The lock is reentrant, so callers already holding it can call this method.
        /// </summary>
        private void FlushBuffer() 
        {
        	lock (output) 
            {
        		EnsureOpen();
        		if (nextChar == 0)
        			return;
        		output.Write(new String(cb, 0, nextChar));
        		nextChar = 0;
        	}
        }
        
        public void WriteChar(char c) 
        {
        	lock (output) 
            {
        		EnsureOpen();
        		// The buffer is flushed before storing when it is full, so a new character never
        		// overwrites pending ones.
        		if (nextChar >= nChars)
        			this.FlushBuffer();
        		cb[nextChar++] = c;
        	}
        }
        private int Min(int a, int b) 
        {
        	if (a < b)
                return a;
            return b;
        }

    	public void Write(char[] cbuf, int off, int len) 
        {
    		lock (output) 
            {
    			EnsureOpen();
    			// The (off + len) < 0 test catches an overflowed sum that would otherwise pass the
    			// length check.
    			if ((off < 0) || (off > cbuf.Length) || (len < 0) ||
                ((off + len) > cbuf.Length) || ((off + len) < 0)) 
                {
                    throw new ArgumentOutOfRangeException();
                } else if (len == 0) 
                {
                    return;
                }
                // Pending characters are flushed before the direct write so the output keeps its
                // order.
                if (len >= nChars) 
                {
                    /* If the request length exceeds the size of the output buffer,
                       flush the buffer and then write the data directly.  In this
                       way buffered streams will cascade harmlessly. */
                    FlushBuffer();
                    output.Write(new string(cbuf, off, len));
                    return;
                }
                        
                // Copies in pieces no larger than the free space. With nChars 8, nextChar 6 and
                // len 5, the first piece copies 2 characters and flushes, and the second copies 3,
                // leaving nextChar at 3.
                int b = off, t = off + len;
                while (b < t) 
                {
                    int d = Min(nChars - nextChar, t - b);
                    Array.Copy(cbuf, b, cb, nextChar, d);
                    b += d;
                    nextChar += d;
                    if (nextChar >= nChars) 
                    {
                        FlushBuffer();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the char-array overload, this one checks no range and sends every string through
        /// cb, whatever its length.
        /// </summary>
        public void Write(String s, int off, int len) 
        {
            lock (output) 
            {
                EnsureOpen();

                // For a 10-character string with nextChar at 65530, the first piece copies 6
                // characters and flushes, and the second copies the remaining 4.
                int b = off, t = off + len;
                while (b < t) {
                    int d = Min(nChars - nextChar, t - b);
                    Array.Copy(s.ToCharArray(), b, cb, nextChar, d);
                    b += d;
                    nextChar += d;
                    if (nextChar >= nChars)
                        FlushBuffer();
                }
            }
        }
    
        public void Write(String s) 
        {
            // A null s throws NullReferenceException at s.Length.
            Write(s, 0, s.Length);
        }

        /// <summary>
        /// Sends pending characters, then asks the value to flush its own buffer.
        /// </summary>
        public void Flush() 
        {
        	lock (output) 
            {
        		FlushBuffer();
        		output.Flush();
        	}
        }

        public void Close() 
        {
            // output is read into a local because it is set to null inside the lock. The second
            // null check stops a Close that waited on the lock from closing the value again.
            // output.Close sits in finally, so the value is closed even if the last flush throws.
            BigString target = output;
            if (target == null)
                return;
        	lock (target) 
            {
        		if (output == null)
        			return;
        		try 
                {
        			FlushBuffer();
        		} 
                finally 
                {
        			output.Close();
        			output = null;
        			cb = null;
        		}
        	}
        }
    }
}
