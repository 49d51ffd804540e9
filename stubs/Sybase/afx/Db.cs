// Stands for the mobile runtime's com.sybase.afx.db.BigStringReader, of which CYVANIX's generated
// copy loops use only the chunk size for BigString.Read (4 096 characters, as their comment says).
namespace com.sybase.afx.db
{
    public class BigStringReader
    {
        public const int BUFFERSIZE = 4096;
    }
}
