namespace IxveNix.Common
{
    /// <summary>
    /// Members take the values 0 to 4 in declared order, so reordering or inserting changes their
    /// integer values.
    /// </summary>
    public enum UploadFiles
    {
        /// <summary>
        /// 업로드 할 폴더
        /// </summary>
        Directory,
        
        /// <summary>
        /// 업로드 할 File Size
        /// </summary>
        FileSize,
        
        /// <summary>
        /// 업로드 할 File 이름
        /// </summary>
        FileName,
        
        /// <summary>
        /// 업로드 할 File Ext
        /// </summary>
        Extension,
        
        /// <summary>
        /// File Full Path
        /// </summary>
        FullPath
    }
}
