using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace CALVITOR.Base.Helpers
{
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

        public MapiMailMessage.RecipientType RecipientType =
            MapiMailMessage.RecipientType.To;


        // Return an interop representation of this instance
        // Creates a copy
        internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
        {
            MapiMailMessage.MAPIHelperInterop.MapiRecipDesc ret = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();

            if (DisplayName == null)
            {
                ret.Name = Address;
            }
            else
            {
                ret.Name = DisplayName;
                ret.Address = Address;
            }

            ret.RecipientClass = (int)RecipientType;
            return ret;
        }
    }
}
