namespace EraModels
{
    /// <summary>
    /// Base class for holding app-wide object data related to media, either stored in a local file or obtained 'as a stream' (ie; from a remote server or other device)
    /// </summary>
    public class EraMediaItem : BaseDataObject
    {
        /// <summary>
        /// Summary of the classes media content along with the default value
        /// </summary>
        public enum enumEraMediaType
        {
            /// <summary>Default value</summary>
            medType_Unknown = 0,
            /// <summary>Media type is a Photo</summary>
            medType_Photo = 1,
            /// <summary>Media type is a Video</summary>
            medType_Video = 2
        }





        /// <summary>
        /// Key, type, status and source values are plain int codes with no enum here. Their meaning
        /// comes from the data source, not from this class.
        /// </summary>
        private int _documentId;
        private int _documentKeyTypeId;
        private int _documentKeyId;
        /// <summary>
        /// All string fields start as empty strings rather than null, so callers can read them
        /// before anything is assigned.
        /// </summary>
        private string _documentKeyGUID = string.Empty;
        private int _documentType;
        private int _documentStatus;
        private int _documentItemId;
        private int _documentItemType;
        private int _documentSourceId;
        private string _documentNote = string.Empty;
        private string _documentFilePath = string.Empty;
        private string _documentThumbnailFilePath = string.Empty;
        private string _documentFileName = string.Empty;
        private string _documentSourcePath = string.Empty;
        private string _documentContentType = string.Empty;
        /// <summary>
        /// Defaults to medType_Unknown (0) until a type is set.
        /// </summary>
        private enumEraMediaType _mediaType;

        /// <summary>
        /// Unique database reference for the Media
        /// </summary>
        public int DocumentId
        {
            get
            { return (_documentId); }
            set { SetProperty(ref _documentId, value); }
        }

        /// <summary>
        /// Classification for the assocaited key
        /// </summary>
        public int DocumentKeyTypeId
        {
            get
            { return (_documentKeyTypeId); }
            set { SetProperty(ref _documentKeyTypeId, value); }
        }

        /// <summary>
        /// Key to refence the target (ie; RA, VO, VEH, EQ)
        /// </summary>
        public int DocumentKeyId
        {
            get
            { return (_documentKeyId); }
            set { SetProperty(ref _documentKeyId, value); }
        }

        /// <summary>
        /// GUID for the DocumentId
        /// </summary>
        public string DocumentKeyGUID
        {
            get
            { return (_documentKeyGUID); }
            set { SetProperty(ref _documentKeyGUID, value); }
        }

        /// <summary>
        /// The Document Type
        /// </summary>
        public int DocumentType
        {
            get
            { return (_documentType); }
            set { SetProperty(ref _documentType, value); }
        }

        /// <summary>
        /// The Document Status
        /// </summary>
        public int DocumentStatus
        {
            get
            { return (_documentStatus); }
            set { SetProperty(ref _documentStatus, value); }
        }

        /// <summary>
        /// Entity offending the Media
        /// </summary>
        public int DocumentItemId
        {
            get
            { return (_documentItemId); }
            set { SetProperty(ref _documentItemId, value); }
        }

        /// <summary>
        /// The Type-Code for the Document Item
        /// </summary>
        public int DocumentItemType
        {
            get
            { return (_documentItemType); }
            set { SetProperty(ref _documentItemType, value); }
        }

        /// <summary>
        /// The relevant/related source Id
        /// </summary>
        public int DocumentSourceId
        {
            get
            { return (_documentSourceId); }
            set { SetProperty(ref _documentSourceId, value); }
        }

        /// <summary>
        /// The Document Notes/ Comment
        /// </summary>
        public string DocumentNote
        {
            get
            { return (_documentNote); }
            set { SetProperty(ref _documentNote, value); }
        }

        /// <summary>
        /// The physical file location/address/link for the document
        /// </summary>
        public string DocumentFilePath
        {
            get
            { return (_documentFilePath); }
            set { SetProperty(ref _documentFilePath, value); }
        }

        /// <summary>
        /// The thumbnail file location/path/link for any applicable associated image.
        /// </summary>
        public string DocumentThumbnailFilePath
        {
            get
            { return (_documentThumbnailFilePath); }
            set { SetProperty(ref _documentThumbnailFilePath, value); }
        }

        /// <summary>
        /// the document file name
        /// </summary>
        public string DocumentFileName
        {
            get
            { return (_documentFileName); }
            set { SetProperty(ref _documentFileName, value); }
        }

        /// <summary>
        /// Further info on the location/path/link to the document
        /// </summary>
        public string DocumentSourcePath
        {
            get
            { return (_documentSourcePath); }
            set { SetProperty(ref _documentSourcePath, value); }
        }

        /// <summary>
        /// Defines the content type of the document
        /// </summary>
        public string DocumentContentType
        {
            get
            { return (_documentContentType); }
            set { SetProperty(ref _documentContentType, value); }
        }

        /// <summary>
        /// The Media Type for this Document. With regards to the <SEE cref="enumEraMediaType"></SEE>
        /// </summary>
        public enumEraMediaType MediaType
        {
            get
            { return (_mediaType); }
            set { SetProperty(ref _mediaType, value); }
        }



    }
}
