/*
 * Dispatches calls that arrive from the server by method name. Message, PutDBFile and PutSecFile
 * are handled, and any other name is logged as an error. Message either routes a JSON payload to
 * the application's callable component or hands header and data to the SupHandler. PutDBFile
 * encrypts the database into a file and notifies the handler, and PutSecFile passes a file chunk
 * to the handler. The binaries received in the Message and PutSecFile branches are disposed when
 * those branches end.
 */
using System;
using System.Text;

using com.sybase.afx.json;
using com.sybase.afx.util;

using Sybase.MessagingClientLib;
using Sybase.Mobile;

namespace com.sybase.sup.client.sellario
{
    class SupMocaObject : MocaSupObject
    {
        SupHandler _supHandler;
        public SupMocaObject(SupHandler handler)
        {
            _supHandler = handler;
        }

        protected override void Run(String strMethodName, MoParams oParams)
        {
            if (SUP_CLIENT_METHOD.Equals(strMethodName))
            {
                _supHandler.LogText("SupMocaObject: Message from server received", (int)Level.DEBUG);
                String header = "";
                // A failure reading the header is swallowed. The header then keeps whatever value
                // it had, initially empty, which sends the message down the JSON branch.
                try
                {
                    oParams.GetParam(SUP_HEADER_ARG, ref header);
                }
                catch (Exception)
                { }

                MoBinary binary = null;
                try
                {
                    oParams.GetParam(SUP_DATA_ARG, ref binary);
                    // A null, empty or "{}" header means the data itself is the message. Its bytes
                    // are decoded as UTF-8 JSON and must form an object, or the cast to JsonObject
                    // throws.
                    if (header == null || header.Equals("") || header.Equals("{}"))
                    {
                        try
                        {
                            // Materialization is checked before reading, so ReleaseCookie runs
                            // only for binaries that were not already materialized.
                            bool preMaterial = binary.IsMaterialized();
                            int size = binary.GetSize();
                            byte[] baRead = new byte[size];
                            binary.ReadStream(baRead, size);
                            string json = "{}";
                            json = System.Text.Encoding.UTF8.GetString(baRead, 0, size);

                            JsonObject jsonObject = (JsonObject)JsonReader.Parse(json);
                            if (!preMaterial)
                                binary.ReleaseCookie();
                            // The "__componentName__" field must equal the ComponentName of the
                            // application's callable component. A null or different name, or no
                            // component at all, is logged as an error and the message is dropped.
                            string componentName = jsonObject.GetString("__componentName__");
                            CallableComponent cc = Application.GetInstance().GetCallableComponent();
                            if(cc != null && cc.ComponentName.Equals(componentName))
                            {
                                cc.Call(jsonObject);
                            }
                            else
                            {
                                _supHandler.LogText("SupMocaObject: Unknown component name received by SupHandler: " + componentName, (int)Level.ERROR);
                            }
                            // Returning here still runs the outer finally, so the binary is
                            // disposed on this path too.
                            return;
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        // The handler receives the binary, but it is disposed as soon as the call
                        // returns, so the handler must not keep it.
                        _supHandler.HandleAsyncMethodCallFromServer(header, binary);
                    }
                }
                finally
                {
                    if (binary != null) binary.Dispose();
                }
            }
            else if (SUP_CLIENT_METHOD_PUTDBFILE.Equals(strMethodName))
            {
                _supHandler.LogText("SupMocaObject: PutDBFile from server received", (int)Level.DEBUG);

                int cid = 0;
                int offset = 0;
                int size = 0;
                int pageSize = 0;
                String dbType = "";
                String filename = "";
                byte[] filedata = null;

                oParams.GetParam(SUP_ARG_CID, ref cid);
                oParams.GetParam(SUP_ARG_FILE_OFFSET, ref offset);
                oParams.GetParam(SUP_ARG_FILE_SIZE, ref size);
                oParams.GetParam(SUP_ARG_FILE_TARGET_NAME, ref filename);
                oParams.GetParam(SUP_ARG_PAGE_SIZE, ref pageSize);
                oParams.GetParam(SUP_ARG_DBTYPE, ref dbType);

                // With no encryption key for this cid, nothing is saved and the handler is not
                // called.
                String epwd = _supHandler.GetEncryptionKeyForDB(cid);
                if (epwd != null)
                {
                    // The encrypted database goes to the target name plus ".new" and is written
                    // before the handler is told about the data.
                    SaveDBFileWithEncryption(filename + SUP_NEW_FILE_EXTENSION, System.Text.Encoding.UTF8.GetBytes(epwd));
                    _supHandler.HandleInitialSyncFileData(cid, pageSize, offset, size, dbType, filename, filedata);
                }
            }
            else if ("PutSecFile".Equals(strMethodName))
            {
                _supHandler.LogText("SupMocaObject: PutSecFile from server received", (int)Level.DEBUG);

                String fileType = "";
                int offset = 0;
                int size = 0;
                MoBinary binary = null;
                try
                {
                    oParams.GetParam("FileType", ref fileType);
                    oParams.GetParam(SUP_ARG_FILE_OFFSET, ref offset);
                    oParams.GetParam(SUP_ARG_FILE_SIZE, ref size);
                    oParams.GetParam(SUP_ARG_FILE_DATA, ref binary);
                    // As with Message, the binary is disposed once HandleSecFileData returns.
                    _supHandler.HandleSecFileData(fileType, offset, size, binary);
                }
                finally
                {
                    if (binary != null) binary.Dispose();
                }
            }
            else
            {
                _supHandler.LogText("SupMocaObject: Unknown method name received by SupHandler: " + strMethodName, (int)Level.ERROR);
            }
       }

    }
}
