namespace JalviNo.PathLib
{
    /// <summary>
    /// Entry and/or exit assertion validation error types.
    /// </summary>
    public enum PathValidationError
    {
        /// <summary>
        /// None means the path passed validation; the other members each name one reason for
        /// failure.
        /// </summary>
        None,
        InvalidCharacters,
        NoFilename,
        AllWhitespace,
        PathTooLong,
        InvalidPathType,
        InvalidWildcards,
        DirectoryDoesNotExist,
        PathDoesNotExist,
        PathExistsNotFile,
        PathExistsNotDirectory
    }
}
