using System;

namespace JalviNo.PathLib;

/// <summary>
/// Defines types of path validations available for C:\path functions.
/// This is a FLAGS enum.
/// </summary>
[Flags]
public enum PathValidations
{
    /// <summary>
    /// No sperific validations observed.
    /// </summary>
    None = 0b_00000000_00000000_00000000_00000000,

    /// <summary>
    /// Test if the path syntax in generally valid.
    /// </summary>
    ValidCharacters = 0b_00000000_00000000_00000000_00000001,
    /// <summary>
    /// Test if the last part of the path is a valid filename.
    /// </summary>
    ValidFilename = 0b_00000000_00000000_00000000_00000010,
    /// <summary>
    /// Test if the last part of the path is a valid directory.
    /// </summary>
    ValidDirectory = 0b_00000000_00000000_00000000_00000100,

    /// <summary>
    /// Test for an Absolute path - String.StartsWith('[Drive]:\') (NOT including UNC and wildcards).
    /// </summary>
    AbsolutePath = 0b_00000000_00000000_00000000_00001000,
    /// <summary>
    /// Test for an Absolute path - String.StartsWith('\') (NOT including UNC and wildcards).
    /// </summary>
    AbsolutePathWithoutDrive = 0b_00000000_00000000_00000000_00010000,
    /// <summary>
    /// Test for an UNC path - String.StartsWith('\\') (NOT including wildcards).
    /// </summary>
    UncPath = 0b_00000000_00000000_00000000_00100000,
    /// <summary>
    /// Test for a Fully qualified path - String.StartsWith('[Drive]:\') or UNC - (\\) without wildcards.
    /// </summary>
    FullyQualifiedPath = 0b_00000000_00000000_00000000_00101000,
    /// <summary>
    /// Test for a Relative path - String.StartsWith('..', '.', '?') (NOT including wildcards).
    /// </summary>
    RelativePath = 0b_00000000_00000000_00000000_01000000,
    /// <summary>
    /// Test for a Relative path with Drive prefix - String.StartsWith('?:') (NOT including wildcards).
    /// </summary>
    RelativePathWithDrive = 0b_00000000_00000000_00000000_10000000,
    /// <summary>
    /// Test for wildcards - String.ContainsAny('*', '?').
    /// </summary>
    WildcardsAllowed = 0b_00000000_00000000_00000001_00000000,
    /// <summary>
    /// Test that the pre-filename part of the path exists.
    /// </summary>
    DirectoryExists = 0b_00000000_00000000_00000010_00000000,
    /// <summary>
    /// Test that the full path points to a file.
    /// </summary>
    PathIsFile = 0b_00000000_00000000_00000100_00000000,
    /// <summary>
    /// Test that the full path points to a directory.
    /// </summary>
    PathIsDirectory = 0b_00000000_00000000_00001000_00000000,
    /// <summary>
    /// Test that the full path points to a either a directory or a file.
    /// </summary>
    PathExists = 0b_00000000_00000000_00001100_00000000,
    /// <summary>
    /// Test the length of the path is allowed (older Windows systems).
    /// </summary>
    PathLength = 0b_00000000_00000000_00010000_00000000,

    // < COMBOS >
    /// <summary>
    /// Mask: AbsolutePath | WildcardsAllowed
    /// </summary>
    AbsoluteWildcardPath = AbsolutePath | WildcardsAllowed,
    /// <summary>
    /// Mask: RelativePath | WildcardsAllowed
    /// </summary>
    RelativeWildcardPath = RelativePath | WildcardsAllowed,
    /// <summary>
    /// Mask: UncPath | WildcardsAllowed
    /// </summary>
    UncWildcardPath = UncPath | WildcardsAllowed,
    /// <summary>
    /// Mask: FullyQualifiedPath | WildcardsAllowed
    /// </summary>
    FullyQualifedWildcardPath = FullyQualifiedPath | WildcardsAllowed,
    /// <summary>
    /// Mask: AbsolutePath | AbsolutePathWithoutDrive | UncPath | RelativePath | RelativePathWithDrive
    /// </summary>
    PathTests = AbsolutePath | AbsolutePathWithoutDrive | UncPath | RelativePath | RelativePathWithDrive
}
