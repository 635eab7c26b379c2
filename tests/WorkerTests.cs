/*
 * Checks that Worker.date starts null and reads back what was set, and that ImageBitmap gives a
 * file Uri only when the photo exists under img in the current directory.
 */
using System;
using System.IO;
using WpfApp1.model;
using Xunit;

namespace WpfApp1.Tests;

public class WorkerTests
{
    [Fact]
    public void Date_IsNullWithoutDate_AndReadsBackTheDateSet()
    {
        var worker = new Worker();
        Assert.Null(worker.date);

        worker.date = new DateTime(2020, 3, 15);
        Assert.Equal(new DateTime(2020, 3, 15), worker.date);
    }

    [Fact]
    public void ImageBitmap_IsUriOnlyWhenPhotoExistsUnderImg()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(dir, "img"));
        File.WriteAllBytes(Path.Combine(dir, "img", "a.png"), Array.Empty<byte>());
        // This sets the current directory for the whole process, and ImageBitmap's lookup resolves
        // against it. An empty file is enough.
        Environment.CurrentDirectory = dir;

        Assert.Equal(new Uri(Path.Combine(dir, "img", "a.png")), new Worker { photo = "a.png" }.ImageBitmap);
        Assert.Null(new Worker { photo = "b.png" }.ImageBitmap);
    }
}
