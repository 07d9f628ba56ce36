// Stand-in for the maker's SmartX library: SmartFile (fixed-size struct records, fixed-size
// string slots and appended text lines in one real file), written from the callers in src/, not
// from the real library.
//
// Record i of a struct type T lives at byte offset i * its record size and holds its fields in
// declaration order. String slot i lives at i * 100 bytes (UTF-8, NUL padded). WriteString(line)
// appends the line and CR LF at the end of the file. FilePathName is used exactly as given (as the
// callers' own File.Exists/Directory calls use the same strings).
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SmartX
{
    public class SmartFile : Component
    {
        private const int StringSlotSize = 100;

        private FileStream stream;
        private byte[] allBuffer;

        /// <summary>Path of the file, used as given.</summary>
        public string FilePathName { get; set; }

        public bool IsOpen => stream != null;

        /// <summary>
        /// Opens FilePathName for reading and writing, creating the file (and its folder) if
        /// missing. Never throws: on failure IsOpen stays false, later reads throw and writes are
        /// dropped.
        /// </summary>
        public void Open(int bufferSize)
        {
            Close();
            string path = FilePathName;
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite,
                    Math.Max(4096, Math.Min(bufferSize, 1 << 20)));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmartX: cannot open file '" + path + "': " + ex.Message);
                stream = null;
            }
            allBuffer = null;
        }

        /// <summary>Flushes and closes; harmless when closed.</summary>
        public void Close()
        {
            FileStream s = stream;
            stream = null;
            allBuffer = null;
            if (s == null) return;
            try { s.Flush(); } catch { }
            s.Dispose();
        }

        // ---- struct records ----

        /// <summary>Writes one record at once.</summary>
        public void WriteStructure(object structure, int index)
        {
            WriteRecord(structure, index);
            stream?.Flush();
        }

        /// <summary>Writes one record of a batch (flushed by WriteStructure_End or WriteString_End).</summary>
        public void WriteStructure_Begin(object structure, int index)
        {
            WriteRecord(structure, index);
        }

        public void WriteStructure_End()
        {
            stream?.Flush();
        }

        /// <summary>Reads record 'index' of the given struct type (throws when it is not in the file).</summary>
        public object ReadStructure(int index, Type type)
        {
            int size = RecordSize(type);
            FileStream s = RequireOpen();
            var bytes = new byte[size];
            s.Position = (long)index * size;
            ReadExactly(s, bytes);
            return FromBytes(bytes, 0, type);
        }

        /// <summary>Loads the whole file into memory for ReadStructureBuffer.</summary>
        public bool ReadStructureAllBuffer()
        {
            try
            {
                FileStream s = RequireOpen();
                var bytes = new byte[s.Length];
                s.Position = 0;
                ReadExactly(s, bytes);
                allBuffer = bytes;
                return true;
            }
            catch
            {
                allBuffer = null;
                return false;
            }
        }

        /// <summary>Decodes record 'index' from the buffer loaded by ReadStructureAllBuffer.</summary>
        public object ReadStructureBuffer(Type type, int index)
        {
            if (allBuffer == null) throw new InvalidOperationException("SmartFile: ReadStructureAllBuffer was not called.");
            int size = RecordSize(type);
            long offset = (long)index * size;
            if (index < 0 || offset + size > allBuffer.Length)
                throw new EndOfStreamException("SmartFile: record " + index + " is not in " + FilePathName);
            return FromBytes(allBuffer, (int)offset, type);
        }

        // ---- strings ----

        /// <summary>Appends one text line (for log files).</summary>
        public void WriteString(string line)
        {
            FileStream s = stream;
            if (s == null) return;
            byte[] bytes = Encoding.UTF8.GetBytes((line ?? "") + "\r\n");
            s.Seek(0, SeekOrigin.End);
            s.Write(bytes, 0, bytes.Length);
            s.Flush();
        }

        /// <summary>Writes a string into fixed slot 'index'.</summary>
        public void WriteString(string value, int index)
        {
            FileStream s = stream;
            if (s == null) return;
            var slot = new byte[StringSlotSize];
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            Array.Copy(bytes, slot, Math.Min(bytes.Length, StringSlotSize - 1));
            s.Position = (long)index * StringSlotSize;
            s.Write(slot, 0, slot.Length);
            s.Flush();
        }

        /// <summary>Reads fixed string slot 'index' (throws when it is not in the file).</summary>
        public string ReadString(int index)
        {
            FileStream s = RequireOpen();
            var slot = new byte[StringSlotSize];
            s.Position = (long)index * StringSlotSize;
            ReadExactly(s, slot);
            int len = Array.IndexOf(slot, (byte)0);
            return Encoding.UTF8.GetString(slot, 0, len < 0 ? slot.Length : len);
        }

        /// <summary>Ends a batch of writes (flush).</summary>
        public void WriteString_End()
        {
            stream?.Flush();
        }

        // ---- helpers ----

        private FileStream RequireOpen()
        {
            if (stream == null) throw new InvalidOperationException("SmartFile: file is not open (" + FilePathName + ").");
            return stream;
        }

        private void WriteRecord(object structure, int index)
        {
            if (structure == null) throw new ArgumentNullException(nameof(structure));
            FileStream s = stream;
            if (s == null) return;
            byte[] bytes = ToBytes(structure);
            s.Position = (long)index * bytes.Length;
            s.Write(bytes, 0, bytes.Length);
        }

        // Records are laid out field by field in declaration order, with no padding: strings
        // marked ByValTStr take SizeConst bytes (Latin-1, NUL padded), bool takes 4 bytes,
        // DateTime 8 (its ToBinary value), enums their underlying type. (Mono's marshaller
        // does not take DateTime fields, so Marshal is not used here.)
        private static System.Reflection.FieldInfo[] Fields(Type type)
        {
            var fields = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            Array.Sort(fields, (a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
            return fields;
        }

        private static int FieldSize(System.Reflection.FieldInfo f)
        {
            Type t = f.FieldType.IsEnum ? Enum.GetUnderlyingType(f.FieldType) : f.FieldType;
            if (t == typeof(string))
            {
                var m = (MarshalAsAttribute)Attribute.GetCustomAttribute(f, typeof(MarshalAsAttribute));
                if (m == null || m.SizeConst <= 0) throw new NotSupportedException("SmartFile: string field " + f.Name + " needs ByValTStr SizeConst");
                return m.SizeConst;
            }
            if (t == typeof(bool)) return 4;
            if (t == typeof(DateTime)) return 8;
            return Marshal.SizeOf(t);
        }

        private static int RecordSize(Type type)
        {
            int size = 0;
            foreach (var f in Fields(type)) size += FieldSize(f);
            return size;
        }

        private static byte[] ToBytes(object structure)
        {
            var bytes = new byte[RecordSize(structure.GetType())];
            int at = 0;
            foreach (var f in Fields(structure.GetType()))
            {
                int size = FieldSize(f);
                object v = f.GetValue(structure);
                Type t = f.FieldType.IsEnum ? Enum.GetUnderlyingType(f.FieldType) : f.FieldType;
                byte[] b;
                if (t == typeof(string)) b = Encoding.GetEncoding(28591).GetBytes((string)v ?? "");
                else if (t == typeof(bool)) b = BitConverter.GetBytes((bool)v ? 1 : 0);
                else if (t == typeof(DateTime)) b = BitConverter.GetBytes(((DateTime)v).ToBinary());
                else if (t == typeof(double)) b = BitConverter.GetBytes((double)v);
                else if (t == typeof(float)) b = BitConverter.GetBytes((float)v);
                else b = BitConverter.GetBytes(Convert.ToInt64(v));
                Array.Copy(b, 0, bytes, at, Math.Min(b.Length, t == typeof(string) ? size - 1 : size));
                at += size;
            }
            return bytes;
        }

        private static object FromBytes(byte[] bytes, int offset, Type type)
        {
            object record = Activator.CreateInstance(type);
            int at = offset;
            foreach (var f in Fields(type))
            {
                int size = FieldSize(f);
                Type t = f.FieldType.IsEnum ? Enum.GetUnderlyingType(f.FieldType) : f.FieldType;
                object v;
                if (t == typeof(string))
                {
                    int n = 0;
                    while (n < size - 1 && bytes[at + n] != 0) n++;
                    v = Encoding.GetEncoding(28591).GetString(bytes, at, n);
                }
                else if (t == typeof(bool)) v = BitConverter.ToInt32(bytes, at) != 0;
                else if (t == typeof(DateTime)) v = DateTime.FromBinary(BitConverter.ToInt64(bytes, at));
                else if (t == typeof(double)) v = BitConverter.ToDouble(bytes, at);
                else if (t == typeof(float)) v = BitConverter.ToSingle(bytes, at);
                else
                {
                    var wide = new byte[8];
                    Array.Copy(bytes, at, wide, 0, size);
                    long raw = BitConverter.ToInt64(wide, 0);
                    if (size < 8 && (t == typeof(int) || t == typeof(short) || t == typeof(sbyte)) && (raw & (1L << (size * 8 - 1))) != 0)
                        raw -= 1L << (size * 8);
                    v = Convert.ChangeType(raw, t);
                }
                f.SetValue(record, f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, v) : v);
                at += size;
            }
            return record;
        }

        private static void ReadExactly(Stream s, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = s.Read(buffer, read, buffer.Length - read);
                if (n <= 0) throw new EndOfStreamException("SmartFile: unexpected end of file.");
                read += n;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
