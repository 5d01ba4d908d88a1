/*
 * Supplies the application model to the loader service by parsing the definition file, saving it
 * again into memory, and returning that copy as a single-element list of fragments.
 */
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Microsoft.LightSwitch.Model;
using System.Xml.Linq;

[Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    #region Constants
    const string AppDefinition = "ApplicationDefinition.lsml";
    #endregion

    #region IApplicationDefinitionLoaderService Implementation
    public IEnumerable<Stream> LoadModelFragments()
    {
        List<Stream> streams = new List<Stream>();
        // load the file into a stream
        XDocument appDefinitionXml = XDocument.Load(AppDefinition);
        // Write it to a memory stream and return it
        MemoryStream compactStream = new MemoryStream();
        appDefinitionXml.Save(compactStream);
        // Save leaves the position at the end, so rewinding is needed or the reader of this stream
        // would see no content.
        compactStream.Seek(0,SeekOrigin.Begin);
        streams.Add(compactStream);
        return streams;
    }
    #endregion
}
