/*
 * Saves, lists, loads and deletes named camera presets as XML files, one file per name, in
 * EvsaRo/presets under the user's application data folder. A PRESET holds a camera name and one
 * SETTING (value and Auto mode) for each property. A DEFAULT holds a camera name and one
 * CAPABILITIES range for each property. Only save creates the folder, so listing and loading treat
 * a missing folder or file as no presets.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaRo
{
    /// <summary>
    /// One property's range as the camera reports it.
    /// </summary>
    public struct CAPABILITIES
    {
        public int dflt, min, max, step;
        public bool canDo, canDoAuto;
    }

    /// <summary>
    /// One property's value and mode.
    /// </summary>
    public struct SETTING
    {
        public int curr;
        public bool isAuto;
    }

    public struct DEFAULT
    {
        public string camera;
        public CAPABILITIES brightness, contrast, hue, saturation, sharpness, gamma, whitebal, backlight, powerline,
            gain, exposure, focus, zoom, pan, tilt, roll;
    }

    public struct PRESET
    {
        public string camera;
        public SETTING brightness, contrast, hue, saturation, sharpness, gamma, whitebal, backlight, powerline,
            gain, exposure, focus, zoom, pan, tilt, roll;
    }

    /// <summary>
    /// Named presets, one XML file each in EvsaRo/presets under the user's application data folder.
    /// </summary>
    public class Presets
    {
        /// <summary>
        /// save and fetch share this one serializer for PRESET, and XmlSerializer writes public
        /// fields, so every SETTING of a preset goes into its file.
        /// </summary>
        private static XmlSerializer serializer = new XmlSerializer(typeof(PRESET));

        private static string folder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvsaRo", "presets");
        }

        private static string file(string name)
        {
            // A name maps straight to its file, for example "day" to day.xml, so saving under a
            // name that already exists overwrites that preset.
            return Path.Combine(folder(), name + ".xml");
        }

        public static PRESET createEmptyPreset()
        {
            PRESET p = new PRESET();
            p.camera = "";
            return p;
        }

        public static DEFAULT createEmptyDefault()
        {
            DEFAULT d = new DEFAULT();
            d.camera = "";
            return d;
        }

        public void initComboBox(ComboBox box)
        {
            if (!Directory.Exists(folder()))
                return;
            // Sorting full paths within one folder orders the box by preset name. Nothing already
            // in the box is removed first.
            string[] files = Directory.GetFiles(folder(), "*.xml");
            Array.Sort(files);
            foreach (string f in files)
                box.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        public void save(string name, PRESET p)
        {
            // CreateDirectory does nothing when the folder exists, and it makes the folder again
            // after clearAll has deleted it.
            Directory.CreateDirectory(folder());
            using (StreamWriter w = new StreamWriter(file(name)))
                serializer.Serialize(w, p);
        }

        /// <summary>
        /// An empty preset, whose camera is "", where none has that name.
        /// </summary>
        public PRESET fetch(string name)
        {
            if (!File.Exists(file(name)))
                return createEmptyPreset();
            using (StreamReader r = new StreamReader(file(name)))
                return (PRESET)serializer.Deserialize(r);
        }

        public void clearOne(string name)
        {
            if (File.Exists(file(name)))
                File.Delete(file(name));
        }

        public void clearAll()
        {
            if (Directory.Exists(folder()))
                Directory.Delete(folder(), true);
        }
    }
}
