/*
 * Fills an HTML template with entity field values and writes the result to the temp upload folder,
 * returning a relative "Temp/" URL. PrintEntity and PrintEntityList both find the template through
 * GetTemplateFile, which prefers a client-specific variant and requires the path to stay inside
 * the templates folder. Both then substitute placeholders through PrintEntityBody. The list
 * variant splits the template at its body element and writes the filled body once per item and
 * copy. Templates are read as windows-1252 and output is written as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Zalvalin.Basics;
using Zalvalin.Entity;
using System.Reflection;

namespace Zalvalin.Entity
{
  public class PrintManager
  {
    /// <summary>
    /// Set once by the constructor; it supplies the active user profile, the client profile and
    /// translations.
    /// </summary>
    LorreVex Manager = null;
    public PrintManager(LorreVex manager)
    {
      this.Manager = manager;
    }

    public string GetPrintUrl(string entityName, string reason)
    {
      var user = Manager.UserProfileFactory.ActiveUserProfile;
      // Both checks throw through Ensure before the client number is read.
      Ensure.IsNotNull(user, "No user is active");
      Ensure.IsNotNull(user.ClientProfile, "User must be assigned a client profile.");
      // Example: client number 42 gives "print.42.html".
      return "print." + user.ClientProfile.ClientNumber + ".html";
    }

    /// <summary>
    /// Print a single WebEntity in HTML and return the downlad URL.
    /// </summary>
    public string PrintEntity(Frame.WebEntity item, PrintOptions printOptions)
    {
      string bodyTemplatePath = GetTemplateFile(printOptions);
      string body = null;
      using (StreamReader rd = new StreamReader(bodyTemplatePath, Encoding.GetEncoding("windows-1252")))
      {
        body = rd.ReadToEnd();
      }
      body = PrintEntityBody(item, body, printOptions.Reason);
      // Ten hex characters of a fresh GUID keep two prints of the same entity from sharing a file,
      // e.g. "Order-3f2a9c1b7d.html".
      string fileName = item.EntityName + "-" + Guid.NewGuid().ToString("N").Substring(0, 10) + ".html";
      string filePath = Path.Combine(UploadedFile.GetTempDir(), fileName);
      using (StreamWriter wrt = new StreamWriter(filePath, false, Encoding.UTF8))
      {
        wrt.Write(body);
      }
      // The result is a path relative to the web root's temp folder, not a file system path.
      return "Temp/" + fileName; // the URL
    }

    /// <summary>
    /// Replaces every placeholder of the form [EntityName.Field] with that field's HTML-encoded
    /// value; a null entity returns the template unchanged.
    /// </summary>
    protected string PrintEntityBody(Frame.WebEntity entity, string bodyTemplate, string reason)
    {
      if (entity != null)
      {
        // Referencia structurii formularului
        var linkedfields = TypeUtil.GetFields(entity.GetType(), true);
        foreach (string field in linkedfields)
        {
          string fieldref = "[" + entity.EntityName + "." + field + "]";
          // Fields without a placeholder in the template are skipped, so their values are never
          // read.
          if (Zeichen.IndexOf(bodyTemplate, fieldref) < 0)
            continue;

          object value = null;
          value = TypeUtil.GetValue(entity, field);
          // The time part is dropped and the date is later formatted in the current culture's
          // short date pattern.
          if (value is DateTime)
            value = ((DateTime)value).Date;
          else if (value is DateTime?)
            value = ((DateTime?)value).Value.Date;
          // A null value turns into an empty string, so its placeholder is removed rather than
          // left in the output.
          if (value == null)
            value = "";
          if (value is DateTime)
            value = ((DateTime)value).ToShortDateString();
          // Encoding means a value such as "a<b" shows as text instead of being parsed as markup.
          bodyTemplate = bodyTemplate.Replace(fieldref, System.Net.WebUtility.HtmlEncode(Convert.ToString(value)));
        }
      }
      return bodyTemplate;
    }

    private string GetTemplateFile(PrintOptions printOptions)
    {
      // Example: template "invoice.html" for client 42 looks for "invoice.42.html" in TemplatesDir
      // first and falls back to "invoice.html" if that file is absent.
      string file = Path.Combine(Config.Instanz.Folders.TemplatesDir, Path.GetFileNameWithoutExtension(printOptions.TemplateName) + "." + Manager.ClientProfile.ClientNumber + Path.GetExtension(printOptions.TemplateName));
      if (!File.Exists(file))
      {
        file = Path.Combine(Config.Instanz.Folders.TemplatesDir, printOptions.TemplateName);
      }
      // A name that resolves outside TemplatesDir, such as one containing "..", fails here with
      // the same message as a missing file.
      Ensure.IsTrue(IsInsideFolder(Config.Instanz.Folders.TemplatesDir, file), string.Format("Template {0} does not exist", printOptions.TemplateName));
      Ensure.IsTrue(File.Exists(file), string.Format("Template {0} does not exist", printOptions.TemplateName));
      return file;
    }

    private static bool IsInsideFolder(string baseDir, string path)
    {
      // An empty base directory means the current directory; the trailing separator stops "C:\tpl"
      // from matching "C:\tplx\a.html", and the comparison ignores case.
      string root = string.IsNullOrEmpty(baseDir) ? Directory.GetCurrentDirectory() : Path.GetFullPath(baseDir);
      if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
        root += Path.DirectorySeparatorChar;
      return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Print a list WebEntities in HTML and return the downlad URL.
    /// </summary>
    public string PrintEntityList(List<Zalvalin.Frame.WebEntity> items, PrintOptions printOptions)
    {
      Ensure.IsNotNull(printOptions, Manager.Translate("No print options specified"));
      Ensure.IsFalse(string.IsNullOrEmpty(printOptions.TemplateName), Manager.Translate("No template name is specified"));
      // Copies must be 1 to 10; an invalid value throws the translated message.
      Ensure.IsTrue(printOptions.NumberCopies > 0 && printOptions.NumberCopies <= 10, Manager.Translate("Number copies can be only between 1 and 10."));

      string bodyTemplatePath = GetTemplateFile(printOptions);
      string bodyTemplate = null;
      using (StreamReader rd = new StreamReader(bodyTemplatePath, Encoding.GetEncoding("windows-1252")))
      {
        bodyTemplate = rd.ReadToEnd();
      }

      // head ends just after the opening body tag's '>' and tail starts at "</body>"; a template
      // without these tags makes IndexOf or Substring throw.
      int i = bodyTemplate.IndexOf("<body");
      i = bodyTemplate.IndexOf('>', i) + 1;
      int j = bodyTemplate.IndexOf("</body>");
      string head = bodyTemplate.Substring(0, i);
      string body = bodyTemplate.Substring(i, j - i);
      string tail = bodyTemplate.Substring(j);

      // A full GUID name is used because the list can mix entity types.
      string fileName = Guid.NewGuid() + ".html";
      string filePath = Path.Combine(UploadedFile.GetTempDir(), fileName);
      using (StreamWriter wrt = new StreamWriter(filePath, false, Encoding.UTF8))
      {
        wrt.Write(head);
        foreach (Frame.WebEntity item in items)
        {
          string body2 = PrintEntityBody(item, body, printOptions.Reason);
          // Each item's filled body is written NumberCopies times in a row, e.g. items A and B
          // with 3 copies give A A A B B B.
          for (int k = 0; k < printOptions.NumberCopies; k++)
          {
            wrt.Write(body2);
          }
        }
        wrt.Write(tail);
      }
      return "Temp/" + fileName; // the URL
    }

  }

}
