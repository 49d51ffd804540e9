/*
 * Builds a Simple MAPI message in unmanaged memory and passes it to MAPISendMail, so the default
 * mail client shows a filled-in new-message window. MapiMailMessage holds the subject, the body, a
 * RecipientCollection and a list of file paths. ShowDialog copies the recipients through the
 * collection's disposable InteropRecipientCollection and the files into a block of its own, calls
 * MAPI32, then destroys and frees both blocks. Each Recipient converts itself to a MapiRecipDesc.
 * The layouts in MAPIHelperInterop follow the Simple MAPI structures field by field, so their
 * order and types must not change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace CALVITOR.Base.Helpers
{
    /// <summary>
    /// A new message opened in the default mail client through Simple MAPI, with recipients and
    /// attached files.
    /// </summary>
    public class MapiMailMessage
    {
        /// <summary>
        /// These numbers go straight into MapiRecipDesc.RecipientClass and match Simple MAPI's
        /// MAPI_TO, MAPI_CC and MAPI_BCC values.
        /// </summary>
        public enum RecipientType
        {
            To = 1,
            CC = 2,
            BCC = 3
        }

        private string subject;
        private string body;

        public MapiMailMessage(string subject, string body)
        {
            this.subject = subject;
            this.body = body;
            // Both collections start empty; the private setters let callers fill them but not
            // replace them.
            Recipients = new RecipientCollection();
            Files = new List<string>();
        }

        public RecipientCollection Recipients { get; private set; }

        /// <summary>
        /// Each path becomes one MapiFileDesc; the name shown for the attachment is the last
        /// segment of the path.
        /// </summary>
        public List<string> Files { get; private set; }

        /// <summary>
        /// Opens the mail client's new-message window filled with the subject, body, recipients
        /// and files; it returns when that window is closed.
        /// </summary>
        public void ShowDialog()
        {
            MAPIHelperInterop.MapiMessage message = new MAPIHelperInterop.MapiMessage();
            message.Subject = subject;
            message.NoteText = body;

            // The using block makes sure the unmanaged recipient array is destroyed and freed
            // after the send, even when MAPISendMail throws.
            using (RecipientCollection.InteropRecipientCollection recipients = Recipients.GetInteropRepresentation())
            {
                // The count comes from the managed collection; it matches the array only if
                // Recipients is not changed between building the array and this line.
                message.RecipientCount = Recipients.Count;
                message.Recipients = recipients.Handle;

                // Marshal.SizeOf gives the unmanaged size of one file descriptor, which serves as
                // the stride between slots in the block.
                int fileSize = Marshal.SizeOf(typeof(MAPIHelperInterop.MapiFileDesc));
                message.FileCount = Files.Count;
                // With no files, the pointer stays zero and nothing is allocated, which the
                // cleanup checks before freeing.
                message.Files = Files.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(Files.Count * fileSize);
                for (int i = 0; i < Files.Count; i++)
                {
                    MAPIHelperInterop.MapiFileDesc file = new MAPIHelperInterop.MapiFileDesc();
                    // -1 leaves it to the mail client to decide where the attachment appears in
                    // the message.
                    file.Position = -1;
                    file.PathName = Files[i];
                    file.FileName = Path.GetFileName(Files[i]);
                    // Slot i lies at base + i * fileSize, so with i = 2 the third slot is written.
                    // false is passed because the freshly allocated memory holds no earlier
                    // structure to release.
                    Marshal.StructureToPtr(file, new IntPtr(message.Files.ToInt64() + i * fileSize), false);
                }

                try
                {
                    // MAPI_LOGON_UI lets MAPI prompt for a logon, and MAPI_DIALOG makes the client
                    // show the compose window instead of sending directly.
                    MAPIHelperInterop.MAPISendMail(IntPtr.Zero, IntPtr.Zero, message,
                        MAPIHelperInterop.MAPI_LOGON_UI | MAPIHelperInterop.MAPI_DIALOG, 0);
                }
                finally
                {
                    // DestroyStructure frees the ANSI strings that StructureToPtr allocated for
                    // PathName and FileName; it must run before the block itself is freed, and it
                    // does not run at all when there are no files.
                    for (int i = 0; i < Files.Count; i++)
                    {
                        Marshal.DestroyStructure(new IntPtr(message.Files.ToInt64() + i * fileSize), typeof(MAPIHelperInterop.MapiFileDesc));
                    }
                    if (message.Files != IntPtr.Zero)
                    {
                        Marshal.FreeHGlobal(message.Files);
                    }
                }
            }
        }

        internal class MAPIHelperInterop
        {
            public const int MAPI_LOGON_UI = 0x1;
            public const int MAPI_DIALOG = 0x8;

            /// <summary>
            /// A class with sequential layout is passed to MAPISendMail as a pointer; CharSet.Ansi
            /// marshals every string field as an ANSI character pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiMessage
            {
                public int Reserved;
                public string Subject;
                public string NoteText;
                public string MessageType;
                public string DateReceived;
                public string ConversationID;
                public int Flags;
                public IntPtr Originator;
                public int RecipientCount;
                public IntPtr Recipients;
                public int FileCount;
                public IntPtr Files;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiRecipDesc
            {
                public int Reserved;
                public int RecipientClass;
                public string Name;
                public string Address;
                public int eIDSize;
                public IntPtr EntryID;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiFileDesc
            {
                public int Reserved;
                public int Flags;
                public int Position;
                public string PathName;
                public string FileName;
                public IntPtr FileType;
            }

            /// <summary>
            /// The first two zero pointers ask for an implicit session and no parent window.
            /// </summary>
            [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
            public static extern int MAPISendMail(IntPtr session, IntPtr uiParam, MapiMessage message, int flags, int reserved);
        }
    }

    /// <summary>
    /// All the Add overloads lead to Add(Recipient), so the list only ever holds Recipient objects,
    /// which the indexer and the interop conversion cast back.
    /// </summary>
    public class RecipientCollection : CollectionBase
    {
        public void Add(Recipient value)
        {
            List.Add(value);
        }
        public void Add(string address)
        {
            this.Add(new Recipient(address));
        }
        public void Add(string address, string displayName)
        {
            this.Add(new Recipient(address, displayName));
        }
        public void Add(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, recipientType));
        }
        public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, displayName, recipientType));
        }
        public Recipient this[int index]
        {
            get
            {
                return (Recipient)(List[index]);
            }
        }

        internal InteropRecipientCollection GetInteropRepresentation()
        {
            return new InteropRecipientCollection(this);
        }
        // Embedded structure
        internal struct InteropRecipientCollection : IDisposable
        {

            /// <summary>
            /// The count is captured now and is used later by Dispose; an empty collection
            /// allocates nothing and leaves the handle zero.
            /// </summary>
            public InteropRecipientCollection(RecipientCollection outer)
            {
                _count = outer.Count;
                if (_count == 0)
                {
                    _handle = IntPtr.Zero;
                    return;
                }

                int recipSize = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));
                _handle = Marshal.AllocHGlobal(_count * recipSize);

                long runPtr = _handle.ToInt64();

                foreach (Recipient r in outer)
                {
                    // Each recipient is copied into the next recipSize slot; false is passed
                    // because the new memory holds no earlier structure.
                    Marshal.StructureToPtr(r.GetInteropRepresentation(), new IntPtr(runPtr), false);
                    runPtr += recipSize;
                }
            }
            public IntPtr Handle
            {
                get
                {
                    return _handle;
                }
            }
            /// <summary>
            /// Frees each slot's marshaled strings, then the block itself, and resets the handle
            /// and count so a second Dispose on the same value does nothing.
            /// </summary>
            public void Dispose()
            {
                if (_handle != IntPtr.Zero)
                {
                    Type t = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
                    int recipSize = Marshal.SizeOf(t);
                    long runPtr = _handle.ToInt64();

                    for (int i = 0; i < _count; i++)
                    {
                        Marshal.DestroyStructure(new IntPtr(runPtr), t);
                        runPtr += recipSize;
                    }

                    Marshal.FreeHGlobal(_handle);
                    _handle = IntPtr.Zero;
                    _count = 0;
                }
            }

            private IntPtr _handle;
            private int _count;
        }

    }

    public class Recipient
    {
        public Recipient(string address)
        {
            Address = address;
        }
        public Recipient(string address, string displayName)
        {
            Address = address;
            DisplayName = displayName;
        }
        public Recipient(string address, MapiMailMessage.RecipientType recipientType)
        {
            Address = address;
            RecipientType = recipientType;
        }
        public Recipient(string address, string displayName,
                         MapiMailMessage.RecipientType recipientType)
        {
            Address = address;
            DisplayName = displayName;
            RecipientType = recipientType;
        }



        public string Address;
        public string DisplayName;

        /// <summary>
        /// A recipient built without a type is sent as a To recipient.
        /// </summary>
        public MapiMailMessage.RecipientType RecipientType =
            MapiMailMessage.RecipientType.To;


        // Return an interop representation of this instance
        // Creates a copy
        internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
        {
            MapiMailMessage.MAPIHelperInterop.MapiRecipDesc ret = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();

            // Without a display name, the address is sent as the name and Address stays null; with
            // one, the name carries the display name and Address carries the address.
            if (DisplayName == null)
            {
                ret.Name = Address;
            }
            else
            {
                ret.Name = DisplayName;
                ret.Address = Address;
            }

            // The enum values are written as they are, so RecipientType's numbers must stay equal
            // to the MAPI recipient classes.
            ret.RecipientClass = (int)RecipientType;
            return ret;
        }
    }
}
