// For FileSync
using System;

namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// FileSyncProperties
    /// </summary>
    public sealed class FileSyncProperties
    {
        private String _fileName;
        private String _destFilePath;
        private String _destFileName;
        private bool _forceDownload;
        private bool _resumePartialDownload;

        /// <summary>
        /// FileSyncProperties
        /// </summary>

        public FileSyncProperties(String fileName, String destinationFilePath, String destinationFileName, bool forceDownload, bool resumePartialDownload)
        {
            // Only the source file name must be non-null; the destination path and name may be
            // null.
            if (fileName == null)
            {
                throw new System.ArgumentNullException("fileName");
            }
            this._fileName = fileName;            
            this._destFilePath = destinationFilePath;
            this._destFileName = destinationFileName;            
            this._forceDownload = forceDownload;
            this._resumePartialDownload = resumePartialDownload;
        }

        /// <summary>
        /// Gets or sets the FileName 
        /// </summary>
        public String FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if (value == null)
                {
                    // The reported parameter name is "Name", not the property name FileName.
                    throw new System.ArgumentNullException("Name");
                }
                this._fileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the destination file path
        /// </summary>
        public String DestinationFilePath
        {
            get
            {
                return this._destFilePath;
            }
            set
            {
                this._destFilePath = value;
            }
        }

        /// <summary>
        /// Gets or sets the destination file name
        /// </summary>
        public String DestinationFileName
        {
            get
            {
                return this._destFileName;
            }
            set
            {
                this._destFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to Force Download
        /// </summary>
        public bool ForceDownload
        {
            get
            {
                return this._forceDownload;
            }
            set
            {
                this._forceDownload = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to Resume Partial Download
        /// </summary>
        public bool ResumePartialDownload
        {
            get
            {
                return this._resumePartialDownload;
            }
            set
            {
                this._resumePartialDownload = value;
            }
        }
    }
}
