/*
 * Result of converting a file: the source and converted file paths, a success flag, error and
 * warning messages, and a list of per-field replacements.
 */
using System.Collections.Generic;

namespace GarraZo.Models
{
    public class VitekFileConvertResultResource
    {
        /// <summary>
        /// Starts as unsuccessful with empty lists and strings, so callers can append without null
        /// checks.
        /// </summary>
        public VitekFileConvertResultResource()
        {
            IsSuccess = false;
            Errors = new List<string>();
            Warnings = new List<string>();
            Codings = new List<VitekReplacement>();
            OriginalFile = string.Empty;
            ConverterFile = string.Empty;
        }
		
        public string OriginalFile { get; set; }
        public string ConverterFile { get; set; }
        public bool IsSuccess { get; set; }
        public List<string> Errors { get; set; }
        public List<string> Warnings { get; set; }
        public List<VitekReplacement> Codings { get; set; }

    }
}
