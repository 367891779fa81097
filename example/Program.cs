using System;
using System.IO;
using System.Xml.Serialization;
using VideoGhostControl;

// The library's caller: loads the kept settings from FOLDER, sets the Field=Value pairs, saves
// them again and prints the file.
var config = new Config();
config.UserSettingsFolder = args[0];
var file = Path.Combine(config.UserSettingsFolder, "Persistent.xml");
var serializer = new XmlSerializer(typeof(Persistent));
if (File.Exists(file))
{
    using (var reader = File.OpenRead(file))
    {
        config.persistent = (Persistent)serializer.Deserialize(reader);
    }
}
foreach (var pair in args[1..])
{
    var parts = pair.Split('=', 2);
    var field = typeof(Persistent).GetField(parts[0]);
    object value = field.FieldType.IsEnum
        ? Enum.Parse(field.FieldType, parts[1])
        : Convert.ChangeType(parts[1], field.FieldType);
    field.SetValue(config.persistent, value);
}
Directory.CreateDirectory(config.UserSettingsFolder);
using (var writer = File.Create(file))
{
    serializer.Serialize(writer, config.persistent);
}
Console.WriteLine(File.ReadAllText(file));
