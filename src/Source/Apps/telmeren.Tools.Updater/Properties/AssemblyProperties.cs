namespace telmeren.Tools.Properties {
   public class AssemblyProperties {
      public AssemblyProperties() {
      }

      public string Title { get { return title; } set { title = value; } }
      private string title;
      
      public string Description { get { return description; } set { description = value; } }
      private string description;
      
      public string Company { get { return company; } set { company = value; } }
      private string company;
      
      public string Product { get { return product; } set { product = value; } }
      private string product;
      
      public string Copyright { get { return copyright; } set { copyright = value; } }
      private string copyright;
      
      public string Trademark { get { return trademark; } set { trademark = value; } }
      private string trademark;
      
      /// <summary>
      /// Version, FileVersion and InformationalVersion are stored as separate untyped strings; none
      /// is derived from or compared with another, so callers must keep them consistent.
      /// </summary>
      public string Version { get { return version; } set { version = value; } }
      private string version;
      
      public string FileVersion { get { return fileVersion; } set { fileVersion = value; } }
      private string fileVersion;
      
      public string InformationalVersion { get { return informationalVersion; } set { informationalVersion = value; } }
      private string informationalVersion;
   }
}
