/*
 * Plain mutable data holder for a package entry: every property simply reads and writes its own
 * backing field, with no validation, so callers can fill it in any order.
 */
namespace telmeren.Tools {
   public class PackageManifest {
      public PackageManifest() {
      }

      public string Name { get { return name; } set { name = value; } }
      private string name;
      
      public string Version { get { return version; } set { version = value; } }
      private string version;
      
      public string Path { get { return path; } set { path = value; } }
      private string path;
      
      public string Sha { get { return sha; } set { sha = value; } }
      private string sha;
      
      /// <summary>
      /// Nullable, so a manifest with no build date holds null rather than DateTime.MinValue.
      /// </summary>
      public System.Nullable<global::System.DateTime> BuildDate { get { return buildDate; } set { buildDate = value; } }
      private System.Nullable<global::System.DateTime> buildDate;
      
      public string ChangeLog { get { return changeLog; } set { changeLog = value; } }
      private string changeLog;
      
      public bool Mandatory { get { return mandatory; } set { mandatory = value; } }
      private bool mandatory;
      
      public string MD5 { get { return md5; } set { md5 = value; } }
      /// <summary>
      /// Starts as an empty string, unlike the other string fields, which stay null until set.
      /// </summary>
      private string md5 = "";
   }
}
