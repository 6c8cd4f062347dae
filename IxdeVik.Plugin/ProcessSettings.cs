/*
 * Gathers the shared names and numeric codes for image processing settings: string constants name
 * the setting keys and two ICC profile files, and nested enums give codes for bit depth, file
 * format, units, TIFF compression, scaling, sharpening and publish cropping. Keys and enums pair
 * up by topic, such as COProcessScaleMethodKey with COProcessScaleMethod.
 */
namespace IxdeVik.Plugin
{
    /// <summary>
    /// Before creating your own, please review this list to not have conflicts with Phocus.
    /// </summary>
    public static class ProcessSettings
    {
        /// <summary>
        /// These are key strings; a plugin's own setting ids should not reuse any of these values.
        /// </summary>
        public const string COSupportedFileFormatsKey = "COSupportedFileFormats";
        public const string COProcessFileFormatKey = "fileFormat";
        public const string COProcessBitsKey = "bits";
        public const string COProcessResolutionKey = "resolution";
        public const string COProcessResolutionUnitKey = "resolutionUnit";
        public const string COProcessJpegBitsKey = "jpegBits";
        public const string COProcessJpegQualityKey = "jpegQuality";
        public const string COProcessTiffBitsKey = "tiffBits";
        public const string COProcessTiffCompressionKey = "tiffCompression";
        public const string COProcessScaleMethodKey = "scaleMethod";
        public const string COProcessScaleUnitKey = "unit";
        public const string COProcessScaleAmountKey = "amount";
        public const string COProcessScaleWidthKey = "width";
        public const string COProcessScaleHeightKey = "height";
        public const string COProcessScaleLengthKey = "length";
        public const string COProcessNeverUpscaleKey = "neverUpscale";
        /// <summary>
        /// There are seven keys, one per scale method name; six match COProcessScaleMethod members,
        /// while boundingBoxScale has no member of that enum.
        /// </summary>
        public const string COProcessFixedScaleKey = "fixedScale";
        public const string COProcessWidthScaleKey = "widthScale";
        public const string COProcessHeightScaleKey = "heightScale";
        public const string COProcessBoundingBoxScaleKey = "boundingBoxScale";
        public const string COProcessWidthByHeightScaleKey = "widthByHeightScale";
        public const string COProcessLongEdgeScaleKey = "longEdgeScale";
        public const string COProcessShortEdgeScaleKey = "shortEdgeScale";
        public const string COProcessOutputProfileKey = "outputProfile";
        public const string COProcessExportCropMethodKey = "exportCropMethod";
        public const string COProcessSharpeningControlKey = "sharpeningOutputControl";
        public const string COProcessSharpeningAmountKey = "sharpeningOutputAmount";
        public const string COProcessSharpeningThresholdKey = "sharpeningOutputThreshold";
        public const string COProcessSharpeningRadiusKey = "sharpeningOutputRadius";
        public const string COProcessSharpeningViewingDistanceKey = "sharpeningOutputViewingDistance";
        public const string COProcessSharpeningViewingDistanceUnitKey = "sharpeningOutputViewingDistanceUnit";
        public const string COProcessIncludeKeywordsMetadataKey = "includeKeywordsMetadata";
        public const string COProcessIncludeRatingMetadataKey = "includeRatingMetadata";
        public const string COProcessIncludeCopyrightMetadataKey = "includeCopyrightMetadata";
        public const string COProcessIncludeGPSCoordinateMetadataKey = "includeGPSCoordinateMetadata";
        public const string COProcessIncludeCameraMetadataKey = "includeCameraMetadata";
        public const string COProcessIncludeAllOtherMetadataKey = "includeAllOtherMetadata";
        public const string COProcessIncludeAnnotationsKey = "includeAnnotations";
        public const string COProcessIncludeOverlayKey = "includeOverlay";
        /// <summary>
        /// These two are ICC profile file names rather than setting keys.
        /// </summary>
        public const string COProcessICCProfileSRGB = "sRGB Color Space Profile.icm";
        public const string COProcessICCProfileAdobeRGB = "Adobe RGB (1998).icm";

        public enum COProcessBits
        {
            /// <summary>
            /// Each member's value equals its bit depth, so 8bit is 8 and 16bit is 16.
            /// </summary>
            COProcessBits8bit = 8,
            COProcessBits16bit = 16
        }

        public enum COProcessFileFormat
        {
            COProcessFileFormatJPEG = 1,
            /// <summary>
            /// Implicit values follow the explicit ones: TIFF is 2; after JPEGXR = 4, JPEG2000 is
            /// 5, PNG 6, DNG 7 and PSD 8; 3 is unused, and QuickProof sits apart at 100.
            /// </summary>
            COProcessFileFormatTIFF,
            COProcessFileFormatJPEGXR = 4,
            COProcessFileFormatJPEG2000,
            COProcessFileFormatPNG,
            COProcessFileFormatDNG,
            COProcessFileFormatPSD,
            COProcessFileFormatJPEGQuickProof = 100
        }

        public enum COProcessResolutionUnit
        {
            /// <summary>
            /// The numbering starts at 1, so Millimeter is 2 and Centimeter 3; no member has 0.
            /// </summary>
            COProcessResolutionUnitInch = 1,
            COProcessResolutionUnitMillimeter,
            COProcessResolutionUnitCentimeter
        }

        public enum COProcessMetadataIncludeKeywords
        {
            /// <summary>
            /// Off is 0 and IncludeAll is 1, the default zero-based numbering.
            /// </summary>
            COProcessMetadataIncludeKeywordsOff,
            COProcessMetadataIncludeKeywordsIncludeAll
        }


        public enum COProcessTiffCompression
        {
            /// <summary>
            /// Only 0 and 2 are defined; 1 names no member.
            /// </summary>
            COProcessTiffCompressionNone = 0,
            COProcessTiffCompressionZip = 2
        }

        public enum COProcessSizeUnit
        {
            /// <summary>
            /// Pixel is 0 here, so Inch, Millimeter and Centimeter are 1, 2 and 3, the same codes
            /// as COProcessResolutionUnit.
            /// </summary>
            COProcessSizeUnitPixel = 0,
            COProcessSizeUnitInch,
            COProcessSizeUnitMillimeter,
            COProcessSizeUnitCentimeter
        }

        public enum COProcessScaleMethod
        {
            COProcessScaleMethodFixed = 0,
            COProcessScaleMethodWidth,
            COProcessScaleMethodHeight,
            /// <summary>
            /// Value 3 is skipped: WidthByHeight is 4, so LongEdge is 5 and ShortEdge 6.
            /// </summary>
            COProcessScaleMethodWidthByHeight = 4,
            COProcessScaleMethodLongEdge,
            COProcessScaleMethodShortEdge
        }

        public enum COProcessSharpeningControl
        {
            /// <summary>
            /// Members are listed out of numeric order; Print takes 1 because an implicit value
            /// counts on from the member just above it, Screen = 0, so the codes are Screen 0,
            /// Print 1, DisableOutputSharpening 2 and Disabled 4.
            /// </summary>
            COProcessSharpeningControlDisableOutputSharpening = 2,
            COProcessSharpeningControlScreen = 0,
            COProcessSharpeningControlPrint,
            COProcessSharpeningControlDisabled = 4
        }

        public enum COProcessSharpeningViewingDistanceUnit
        {
            /// <summary>
            /// The numbering starts at 1: Inch 1, Centimeter 2, Percentage 3; no member has 0.
            /// </summary>
            COProcessSharpeningViewingDistanceUnitInch = 1,
            COProcessSharpeningViewingDistanceUnitCentimeter,
            COProcessSharpeningViewingDistanceUnitPercentage
        }

        public enum COPublishCropMethod
        {
            COPublishCropMethodDefault = 0,
            COPublishCropMethodIgnore = 1,
            COPublishCropMethodAsPath = 2
        }
    }

}
