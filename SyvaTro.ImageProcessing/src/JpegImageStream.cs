using System;
using System.IO;

namespace SyvaTro.ImageProcessing
{
	/// <summary>
	/// A JPEG image as a stream, with the metadata of the frame it holds. Reading, seeking and
	/// writing go to the wrapped stream.
	/// </summary>
	public class JpegImageStream : Stream
	{
		private readonly Stream _Image;

		public ImageMetadata Metadata { get; set; }

		public JpegImageStream(byte[] image)
			: this(new MemoryStream(image), null)
		{
		}

		public JpegImageStream(Stream image)
			: this(image, null)
		{
		}

		public JpegImageStream(Stream image, ImageMetadata metadata)
		{
			_Image = image;
			Metadata = metadata;
		}

		/// <summary>
		/// True when the stream starts with the JPEG start-of-image marker (FF D8)
		/// </summary>
		public bool HasValidImage
		{
			get
			{
				if (!_Image.CanSeek || _Image.Length < 2)
					return false;
				long position = _Image.Position;
				_Image.Seek(0, SeekOrigin.Begin);
				bool valid = _Image.ReadByte() == 0xFF && _Image.ReadByte() == 0xD8;
				_Image.Seek(position, SeekOrigin.Begin);
				return valid;
			}
		}

		/// <summary>
		/// Writes the whole image, from its first byte, to the given stream
		/// </summary>
		public void WriteTo(Stream stream)
		{
			_Image.Seek(0, SeekOrigin.Begin);
			_Image.CopyTo(stream);
		}

		public override bool CanRead { get { return _Image.CanRead; } }
		public override bool CanSeek { get { return _Image.CanSeek; } }
		public override bool CanWrite { get { return _Image.CanWrite; } }
		public override long Length { get { return _Image.Length; } }

		public override long Position
		{
			get { return _Image.Position; }
			set { _Image.Position = value; }
		}

		public override void Flush()
		{
			_Image.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return _Image.Read(buffer, offset, count);
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return _Image.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			_Image.SetLength(value);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			_Image.Write(buffer, offset, count);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Image.Dispose();
			base.Dispose(disposing);
		}
	}
}
