/*
 * Update request deserialized from pipe JSON: package URL, version, success callback URL.
 */
using System;

namespace NordaBex.Starter.Model
{
    public class UpdateModel
    {
        public string Path { get; set; }
        public string Version { get; set; }
        public string UpdateSuccessUrl { get; set; }
    }
}
