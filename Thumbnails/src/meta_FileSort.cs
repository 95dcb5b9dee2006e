/*
 * Holds a plain record of metadata fields for each image, and a comparer that orders files by last
 * write time, oldest first.
 */
using System;
using System.IO;
using System.Messaging;
using System.Runtime;
using System.Runtime.Versioning;
using System.Windows.Forms;


class metadata
{

	public float shutter;
	public float aperture;
	public string Name;
	public string Exif;
	public string shuttertxt;
	public string icontext;
	public string aperturetxt;
	public string Camera;
	public string Lens;
	public string ext;
	public string datetime;
	public metadata ()
	{
		this.shutter = 0;
		this.aperture = 0;
		this.Name = null;
		this.Exif = null;
		this.shuttertxt = null;
		this.icontext = null;
		this.aperturetxt = null;
		this.Camera = null;
		this.Lens = null;
		this.ext = null;
		this.datetime = null;
	}
}

public class FileSorter : System.Collections.IComparer
{
	public virtual int Compare (object x, object y)
	{
		int res;
		// Both arguments must be FileSystemInfo, or the cast throws.
		res = DateTime.Compare (((FileSystemInfo) x).LastWriteTime, ((FileSystemInfo) y).LastWriteTime);
		if (res == 0) {
			// Ties fall back to a case-insensitive name compare, so for equal times "A.jpg" sorts
			// before "b.jpg".
			res = string.Compare (((FileInfo) x).Name, ((FileInfo) y).Name, true);
		}
		return res;
	}
}
