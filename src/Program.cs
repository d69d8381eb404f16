/*
 * Loads editor settings from an XML file in the current directory, copies their fonts, animations
 * and scenes into name-keyed static dictionaries, and runs the main form, which can work on those
 * shared dictionaries. Before the form runs, it looks for the Inner Space install folder in the
 * registry, then in the startup folder, and finally asks the user to pick it. After the form
 * closes, the dictionaries are copied back into the settings lists and stored to the same file, so
 * the dictionary contents are what gets saved.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
  static class Program
  {
    public static Form1 MainForm;
    public static ISXTwitchSceneEditorSettings GlobalSettings;
    public static Dictionary<string, ISXTwitchFont> Fonts;
    public static Dictionary<string, ISXTwitchAnimation> Animations;
    public static Dictionary<string, ISXTwitchScene> Scenes;

    /// <summary>
    /// Adds the scene under the given name or replaces the one already there; a null or empty name
    /// is ignored, so that scene is not stored.
    /// </summary>
    public static void SetScene(String name, ISXTwitchScene scene)
    {
      if (String.IsNullOrEmpty(name))
        return;

      if (Scenes.ContainsKey(name))
        Scenes[name] = scene;
      else
        Scenes.Add(name, scene);
    }

    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Fonts = new Dictionary<string, ISXTwitchFont>();
      Animations = new Dictionary<string, ISXTwitchAnimation>();
      Scenes = new Dictionary<string, ISXTwitchScene>();

      // Read once before the form runs, so the settings are stored to the same path they were
      // loaded from.
      var directory = System.Environment.CurrentDirectory;

      GlobalSettings = ISXTwitchSceneEditorSettings.Load(directory + "\\ISXTwitchSceneEditor.XML");
      if (GlobalSettings == null)
        GlobalSettings = new ISXTwitchSceneEditorSettings();
      // On duplicate names the first entry wins and later ones are dropped, so they are gone after
      // the next save.
      foreach (var f in GlobalSettings.Fonts)
      {
        if (!Fonts.ContainsKey(f.Name))
          Fonts.Add(f.Name, f);
      }

      foreach (var a in GlobalSettings.Animations)
      {
        if (!Animations.ContainsKey(a.Name))
          Animations.Add(a.Name, a);
      }

      foreach (var s in GlobalSettings.Scenes)
      {
        if (!Scenes.ContainsKey(s.Name))
          Scenes.Add(s.Name, s);
      }

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      MainForm = new Form1();
      // The registry's Path value, or Program Files\InnerSpace if it has none, is used only if
      // InnerSpace.exe exists there.
      RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\InnerSpace.exe");
      bool foundInnerSpace = false;
      if (registryKey != null)
      {
        string innerSpacePath = registryKey.GetValue("Path", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\InnerSpace") as string;

        if (File.Exists(innerSpacePath + "\\InnerSpace.exe"))
        {
          GlobalSettings.InnerSpacePath = innerSpacePath;
          foundInnerSpace = true;
        }
        registryKey.Close();
      }

      if (!foundInnerSpace)
      {
        if (File.Exists(Application.StartupPath + "\\InnerSpace.exe"))
        {
          GlobalSettings.InnerSpacePath = Application.StartupPath;
          foundInnerSpace = true;
        }
        else
        {
          var select = Application.StartupPath;
          FolderBrowserDialog dialog;
          // A new dialog opens on each pass, starting at the last folder chosen; Cancel ends the
          // loop without setting InnerSpacePath, and the form still runs.
          while (((dialog =
            new FolderBrowserDialog
            {
              SelectedPath = select,
              ShowNewFolderButton = false,
              Description = "Please locate the folder where Inner Space is installed (e.g. Program Files\\InnerSpace)"
            }
          ).ShowDialog() == DialogResult.OK))
          {
            if (File.Exists(dialog.SelectedPath + "\\InnerSpace.exe"))
            {
              GlobalSettings.InnerSpacePath = dialog.SelectedPath;
              foundInnerSpace = true;
              break;
            }

            select = dialog.SelectedPath;
            MessageBox.Show("Inner Space is not installed to the selected folder. Please locate the Inner Space folder, or hit Cancel.");
          }
        }
      }

      Application.Run(MainForm);

      // The lists are rebuilt from the dictionaries, so any list entry that is not in its
      // dictionary is not saved.
      GlobalSettings.Scenes = new List<ISXTwitchScene>();
      foreach (var scene in Scenes)
        GlobalSettings.Scenes.Add(scene.Value);
      GlobalSettings.Animations = new List<ISXTwitchAnimation>();
      foreach (var animation in Animations)
        GlobalSettings.Animations.Add(animation.Value);
      GlobalSettings.Fonts = new List<ISXTwitchFont>();
      foreach (var font in Fonts)
        GlobalSettings.Fonts.Add(font.Value);

      GlobalSettings.Store(directory + "\\ISXTwitchSceneEditor.XML");
    }
  }
}
