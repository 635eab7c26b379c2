/*
 * Describes one worker as a JSON data contract. The date is stored as text under the key "date"
 * and parsed on every read; ImageBitmap maps photo to a file under img, or to null when that file
 * is absent.
 */
using System;
using System.IO;
using System.Reflection.Metadata;
using System.Runtime.Serialization;
using System.Windows;

namespace WpfApp1.model;

[DataContract]
public class Worker
{
    public Uri ImageBitmap
    {
        get
        {
            string abs = Environment.CurrentDirectory + "/img/" + photo;
            if (File.Exists(abs))
                return new Uri(abs);
            else
                return null;
        }
    }

    [DataMember]
    public string name { get; set; }

    [DataMember]
    public string Pos { get; set; }

    [DataMember]
    public int Age { get; set; }

    [DataMember]
    public string Sex { get; set; }

    [DataMember]
    public bool available { get; set; }

    [DataMember(Name = "date")]
    private string stringdate { get; set; }
    [DataMember]
    public string photo { get; set; }

    [IgnoreDataMember]
    public DateTime? date
    {
        // Parsing uses the current culture, so a date string it cannot read throws whenever date
        // is read.
        get => stringdate != null ? DateTime.Parse(stringdate) : null;
        set => stringdate = value?.ToString();
    }
}
