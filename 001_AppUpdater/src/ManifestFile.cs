/*
 * One manifest entry, serialized as XML attributes. It holds the download URL, the version string,
 * the destination folder, the install type and extra installer arguments.
 */
using System;
using System.Xml.Serialization;
namespace AppUpdater
{
  public class ManifestFile
  {
      [XmlAttribute("urldownload")]
      public string UrlDownload { get; set; }

      [XmlAttribute("version")]
      public string Version { get; set; }

      [XmlAttribute("urldestiny")]
      public string UrlDestiny { get; set; }

      [XmlAttribute("type")]
      public TypeManifest Type { get; set; }

      [XmlAttribute("argument")]
      public string Argument { get; set; }
  } 
}
