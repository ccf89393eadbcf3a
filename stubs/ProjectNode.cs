// Stand-in for the ProjectNode base class of Visual Studio's managed package framework for
// projects, which no package registry serves. Here it holds one MSBuild project file and reads
// and writes its properties with System.Xml.Linq; a set property is saved at once, since no host
// is here to save the project later.
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.VisualStudio.Project
{
    public abstract class ProjectNode
    {
        private string fileName;
        private XDocument document;

        public void Load(string fileName)
        {
            this.fileName = fileName;
            document = XDocument.Load(fileName);
        }

        /// <summary>
        /// Returns the property's value, or null when the project has none.
        /// </summary>
        public virtual string GetProjectProperty(string propertyName)
        {
            XElement property = FindProperty(propertyName);
            return property == null ? null : property.Value;
        }

        /// <summary>
        /// Sets the value where the property stands, else adds it to the first PropertyGroup
        /// (making one if there is none), and saves the file.
        /// </summary>
        public virtual void SetProjectProperty(string propertyName, string propertyValue)
        {
            XNamespace ns = document.Root.Name.Namespace;
            XElement property = FindProperty(propertyName);
            if (property == null)
            {
                XElement group = document.Root.Element(ns + "PropertyGroup");
                if (group == null)
                {
                    group = new XElement(ns + "PropertyGroup");
                    document.Root.AddFirst(group);
                }
                property = new XElement(ns + propertyName);
                group.Add(property);
            }
            property.Value = propertyValue;
            document.Save(fileName);
        }

        /// <summary>
        /// As in MSBuild, the last definition of a property is the one that counts.
        /// </summary>
        private XElement FindProperty(string propertyName)
        {
            XNamespace ns = document.Root.Name.Namespace;
            return document.Root.Elements(ns + "PropertyGroup").Elements(ns + propertyName).LastOrDefault();
        }
    }
}
