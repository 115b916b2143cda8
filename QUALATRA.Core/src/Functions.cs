/*
 * Bundles static helpers for a Windows Forms client: a single-instance check, reversible text
 * encryption in two encoded forms, reflection calls into customer and transaction routines of the
 * entry assembly, enum-to-table conversion, event log writing, temp-file and file-dialog handling,
 * string padding and splitting, combo and lookup selection, and lenient number parsing. The
 * classes share no state except the key and IV fields inside Crypto and the temp path read from
 * VariablesCore.GlobalVariables. Most helpers swallow exceptions and return a neutral value such
 * as false, "" or 0, so callers see a failure only through that value.
 */
namespace QUALATRA.Core
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public class Functions
    {
        /// <summary>
        /// Matches processes by name and skips the current process by Id, so a second copy started
        /// from any folder under the same executable name counts as already running.
        /// </summary>
        public static bool programAlreadyRunning()
        {
            bool alreadyRunning = false;
            Process currentProcess = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcesses())
            {
                if ((process.ProcessName == currentProcess.ProcessName) && (process.Id != currentProcess.Id))
                {
                    alreadyRunning = true;
                    break;
                }
            }
            return alreadyRunning;
        }

        /// <summary>
        /// Converts through Convert.ToInt32, so a double is rounded first; -0.4 becomes 0 and is
        /// reported as not negative.
        /// </summary>
        public static bool isNegative(object number)
        {
            bool negative = false;
            if (number == null)
            {
                return negative;
            }
            // If the conversion throws, value keeps this -1 and the method returns true, so
            // unconvertible input such as a non-numeric string reports negative.
            int value = -1;
            try
            {
                value = Convert.ToInt32(number);
            }
            catch
            {
            }
            if (value < 0)
            {
                negative = true;
            }
            return negative;
        }

        /// <summary>
        /// Two reversible encodings: Encrypt and Decrypt use Rijndael with the shared Key and IV
        /// and write each byte as three decimal digits, while EncryptHex and DecryptHex use RC2 and
        /// write hex.
        /// </summary>
        public class Crypto
        {
            /// <summary>
            /// The 16-byte IV fits Rijndael's default 128-bit block and the 32-byte Key is a
            /// 256-bit key; text from Encrypt decrypts only with these same arrays.
            /// </summary>
            private static byte[] IV = new byte[16];
            private static byte[] Key = new byte[32];

            public static string Decrypt(string stringToDecrypt)
            {
                // Each byte takes three digits, so the array holds one entry per full triplet;
                // leftover characters are ignored.
                byte[] cipherText = new byte[(stringToDecrypt.ToCharArray().Length / 3)];
                for (int i = 0; stringToDecrypt != ""; i++)
                {
                    // A short remainder makes Substring throw, and a triplet above 255 makes
                    // Convert.ToByte throw; either ends the loop, leaving the remaining entries
                    // zero.
                    try
                    {
                        string str = stringToDecrypt.Substring(0, 3);
                        stringToDecrypt = stringToDecrypt.Substring(3);
                        cipherText[i] = Convert.ToByte(str);
                    }
                    catch
                    {
                        stringToDecrypt = "";
                    }
                }
                return DecryptFromByteArray(cipherText);
            }

            /// <summary>
            /// Strips dashes first, so both "AB-CD" and "ABCD" parse; an odd number of hex digits
            /// makes Substring throw to the caller.
            /// </summary>
            public static string DecryptHex(string t)
            {
                t = t.Replace("-", "");
                byte[] buffer = new byte[t.Length / 2];
                for (int i = 0; i < t.Length; i += 2)
                {
                    buffer[i / 2] = Convert.ToByte(Convert.ToInt32(t.Substring(i, 2), 0x10));
                }
                string str = "";
                using (RC2CryptoServiceProvider provider = new RC2CryptoServiceProvider())
                {
                    provider.Key = new byte[5];
                    provider.IV = new byte[8];
                    ICryptoTransform transform = provider.CreateDecryptor(provider.Key, provider.IV);
                    using (MemoryStream stream = new MemoryStream(buffer))
                    {
                        using (CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read))
                        {
                            // The reader pulls decrypted bytes through the CryptoStream, which
                            // also removes the padding added by EncryptHex.
                            using (StreamReader reader = new StreamReader(stream2))
                            {
                                str = reader.ReadToEnd();
                            }
                        }
                    }
                }
                return str;
            }

            /// <summary>
            /// Empty input is rejected with ArgumentNullException, so Decrypt("") throws rather
            /// than returning "".
            /// </summary>
            private static string DecryptFromByteArray(byte[] cipherText)
            {
                if ((cipherText == null) || (cipherText.Length <= 0))
                {
                    throw new ArgumentNullException("cipherText");
                }
                if ((Key == null) || (Key.Length <= 0))
                {
                    throw new ArgumentNullException("Key");
                }
                if ((IV == null) || (IV.Length <= 0))
                {
                    throw new ArgumentNullException("Key");
                }
                MemoryStream stream = null;
                CryptoStream stream2 = null;
                StreamReader reader = null;
                RijndaelManaged managed = null;
                string str = null;
                try
                {
                    managed = new RijndaelManaged();
                    managed.Key = Key;
                    managed.IV = IV;
                    ICryptoTransform transform = managed.CreateDecryptor(managed.Key, managed.IV);
                    stream = new MemoryStream(cipherText);
                    stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read);
                    reader = new StreamReader(stream2);
                    // StreamReader decodes with its default UTF-8, matching the StreamWriter
                    // default used in EncryptToByteArray.
                    str = reader.ReadToEnd();
                }
                finally
                {
                    // Closes in reverse order of creation, then Clear releases the algorithm's
                    // resources.
                    if (reader != null)
                    {
                        reader.Close();
                    }
                    if (stream2 != null)
                    {
                        stream2.Close();
                    }
                    if (stream != null)
                    {
                        stream.Close();
                    }
                    if (managed != null)
                    {
                        managed.Clear();
                    }
                }
                return str;
            }

            /// <summary>
            /// Pads every byte to three digits so Decrypt can split the text blindly; bytes 7 and
            /// 200 become "007200".
            /// </summary>
            public static string Encrypt(string stringToEncrypt)
            {
                string str = "";
                byte[] buffer = EncryptToByteArray(stringToEncrypt);
                for (int i = 0; i < buffer.Length; i++)
                {
                    str = str + buffer[i].ToString().PadLeft(3, '0');
                }
                return str;
            }

            /// <summary>
            /// The result is plain uppercase hex without dashes, which DecryptHex accepts.
            /// </summary>
            public static string EncryptHex(string t)
            {
                byte[] buffer;
                using (RC2CryptoServiceProvider provider = new RC2CryptoServiceProvider())
                {
                    provider.Key = new byte[5];
                    provider.IV = new byte[8];
                    ICryptoTransform transform = provider.CreateEncryptor(provider.Key, provider.IV);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                        {
                            // Disposing the writer also closes the CryptoStream, which flushes the
                            // final padded block into the MemoryStream.
                            using (StreamWriter writer = new StreamWriter(stream2))
                            {
                                writer.Write(t);
                            }
                            // ToArray must come after the writer is disposed; reading earlier
                            // would miss the last block, and ToArray still works on a closed
                            // MemoryStream.
                            buffer = stream.ToArray();
                        }
                    }
                }
                return BitConverter.ToString(buffer).Replace("-", "");
            }

            /// <summary>
            /// An empty string is rejected here, so Encrypt("") throws ArgumentNullException.
            /// </summary>
            private static byte[] EncryptToByteArray(string plainText)
            {
                if ((plainText == null) || (plainText.Length <= 0))
                {
                    throw new ArgumentNullException("plainText");
                }
                if ((Key == null) || (Key.Length <= 0))
                {
                    throw new ArgumentNullException("Key");
                }
                if ((IV == null) || (IV.Length <= 0))
                {
                    throw new ArgumentNullException("Key");
                }
                MemoryStream stream = null;
                CryptoStream stream2 = null;
                StreamWriter writer = null;
                RijndaelManaged managed = null;
                try
                {
                    managed = new RijndaelManaged();
                    managed.Key = Key;
                    managed.IV = IV;
                    ICryptoTransform transform = managed.CreateEncryptor(managed.Key, managed.IV);
                    stream = new MemoryStream();
                    stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Write);
                    writer = new StreamWriter(stream2);
                    writer.Write(plainText);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    if (stream2 != null)
                    {
                        stream2.Close();
                    }
                    if (stream != null)
                    {
                        stream.Close();
                    }
                    if (managed != null)
                    {
                        managed.Clear();
                    }
                }
                // The MemoryStream is closed at this point, but ToArray still returns its
                // contents.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Forwards customer and transaction calls by reflection to types in the entry assembly, so
        /// this library needs no compile-time reference to them.
        /// </summary>
        public class Customers
        {
            /// <summary>
            /// If the type is missing, GetType returns null and InvokeMember throws; this and any
            /// error inside the target are swallowed and reported as false.
            /// </summary>
            public static bool DoTransaction(object TransactionID)
            {
                bool done = false;
                try
                {
                    Assembly entryAssembly = Assembly.GetEntryAssembly();
                    Type type = entryAssembly.GetType("ELOGISTICS.TradorFunctions", false, true);
                    object[] args = new object[] { TransactionID };
                    // The entry Assembly object is passed as the target; the flags allow static or
                    // instance, public or private, and any letter case for the method name.
                    done = Convert.ToBoolean(type.InvokeMember("DoTransaction", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.InvokeMethod, null, entryAssembly, args, null, null, null));
                }
                catch
                {
                }
                return done;
            }

            public static bool Exists(string code)
            {
                string fullname;
                return Exists(code, out fullname);
            }

            /// <summary>
            /// The target type name is built from the entry assembly's own name, so it resolves
            /// against whichever application hosts this library.
            /// </summary>
            public static bool Exists(string code, out string fullname)
            {
                fullname = "";
                bool exists = false;
                try
                {
                    Assembly entryAssembly = Assembly.GetEntryAssembly();
                    Type type = entryAssembly.GetType(entryAssembly.GetName().Name + ".CustomerFunctions", false, true);
                    object[] args = new object[] { code, fullname };
                    BindingFlags invokeAttr = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.InvokeMethod;
                    // Marks the second argument as by-reference so the target's out value is
                    // written back into args[1].
                    ParameterModifier modifier = new ParameterModifier(2);
                    modifier[1] = true;
                    ParameterModifier[] modifiers = new ParameterModifier[] { modifier };
                    object result = type.InvokeMember("Exists", invokeAttr, null, entryAssembly, args, modifiers, null, null);
                    // This runs before exists is set, so a null written back to args[1] throws
                    // here and the method returns false even when the call succeeded.
                    fullname = args[1].ToString().Trim();
                    exists = Convert.ToBoolean(result);
                }
                catch
                {
                }
                return exists;
            }

            /// <summary>
            /// A null code throws NullReferenceException from Trim, because this check is outside
            /// the try; blank or whitespace code returns false without a call.
            /// </summary>
            public static bool LoadData(string code)
            {
                if (code.Trim() == "")
                {
                    return false;
                }
                bool loaded = false;
                try
                {
                    Assembly entryAssembly = Assembly.GetEntryAssembly();
                    Type type = entryAssembly.GetType(entryAssembly.GetName().Name + ".CustomerFunctions", false, true);
                    object[] args = new object[] { code };
                    BindingFlags invokeAttr = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.InvokeMethod;
                    loaded = Convert.ToBoolean(type.InvokeMember("LoadData", invokeAttr, null, entryAssembly, args, null, null, null));
                }
                catch
                {
                }
                return loaded;
            }
        }

        public class EnumFunctions
        {
            public static DataTable EnumToDatatable(Type enumType)
            {
                return EnumToDatatable(enumType, false);
            }

            /// <summary>
            /// Builds a two-column table keyed on "code", holding either the integer value or the
            /// member name, plus the description from GetEnumDescription.
            /// </summary>
            public static DataTable EnumToDatatable(Type enumType, bool UseNameAsCodeField)
            {
                DataTable table = new DataTable();
                if (UseNameAsCodeField)
                {
                    table.Columns.Add("code");
                }
                else
                {
                    table.Columns.Add("code", typeof(int));
                }
                table.Columns.Add("description");
                // With a primary key on code, an enum where two names share a value adds a
                // duplicate key and Rows.Add throws.
                table.PrimaryKey = new DataColumn[] { table.Columns["code"] };
                Array enumValues = Enum.GetValues(enumType);
                for (int i = 0; i < enumValues.Length; i++)
                {
                    // Unboxing to int succeeds only for enums whose underlying type is int; others
                    // throw InvalidCastException.
                    object code = (int)enumValues.GetValue(i);
                    if (UseNameAsCodeField)
                    {
                        code = Enum.GetName(enumType, enumValues.GetValue(i));
                    }
                    table.Rows.Add(new object[] { code, GetEnumDescription(enumValues.GetValue(i)) });
                }
                return table;
            }

            /// <summary>
            /// Falls back step by step: the member name, then its Description text, then a resource
            /// string when that text is bracketed, such as "[StatusOpen]" looking up "StatusOpen".
            /// </summary>
            public static string GetEnumDescription(object value)
            {
                string enumDescription = string.Empty;
                if (value != null)
                {
                    enumDescription = value.ToString();
                    Type type = value.GetType();
                    try
                    {
                        // An undefined value makes GetName return null, so GetField(null) throws
                        // ArgumentNullException and the result is "".
                        enumDescription = Enum.GetName(type, value);
                        object[] customAttributes = type.GetField(enumDescription).GetCustomAttributes(typeof(DescriptionAttribute), false);
                        DescriptionAttribute attribute = null;
                        if (customAttributes.Length > 0)
                        {
                            attribute = (DescriptionAttribute)customAttributes[0];
                        }
                        if (attribute != null)
                        {
                            enumDescription = attribute.Description;
                            if (enumDescription.StartsWith("[") && enumDescription.EndsWith("]"))
                            {
                                object resourceText = Resources.GetString(enumDescription.Substring(1, enumDescription.Length - 2));
                                if (resourceText != null)
                                {
                                    enumDescription = resourceText.ToString();
                                }
                            }
                        }
                    }
                    catch (ArgumentNullException)
                    {
                        enumDescription = string.Empty;
                    }
                    catch (ArgumentException)
                    {
                        enumDescription = value.ToString();
                    }
                }
                return enumDescription;
            }
        }

        public class EventLog
        {
            public static void Write(string message)
            {
                Write(message, EventLogEntryType.Information, 0);
            }

            /// <summary>
            /// Uses the product name as event source and registers it in the Application log on
            /// first use; any failure, such as lacking rights to create the source, is swallowed so
            /// logging never throws.
            /// </summary>
            public static void Write(string message, EventLogEntryType type, int eventID)
            {
                string applicationName = Application.ProductName;
                string logName = "Application";
                try
                {
                    if (!System.Diagnostics.EventLog.SourceExists(applicationName))
                    {
                        System.Diagnostics.EventLog.CreateEventSource(applicationName, logName);
                    }
                    System.Diagnostics.EventLog.WriteEntry(applicationName, message, type, eventID);
                }
                catch
                {
                }
            }
        }

        public class Files
        {
            /// <summary>
            /// Each file is deleted in its own try, so one locked file does not stop the rest, and
            /// the outer try covers a missing folder.
            /// </summary>
            public static void ClearTempFolder()
            {
                try
                {
                    foreach (string file in Directory.GetFiles(VariablesCore.GlobalVariables.PathTemp))
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }//End: ClearTempFolder

            /// <summary>
            /// A blank name returns an empty array, but a null name or a file that cannot be opened
            /// throws to the caller, since File.Open is outside the try.
            /// </summary>
            public static byte[] BinaryDataFromFilename(string filename)
            {
                byte[] buffer = new byte[0];
                if (filename.Trim() == "")
                {
                    return buffer;
                }
                // FileShare.ReadWrite lets the file be read while another process holds it open
                // for writing.
                BinaryReader reader = new BinaryReader(File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                ArrayList list = new ArrayList();
                try
                {
                    // Reads one byte at a time until EndOfStreamException, which marks the normal
                    // end and triggers the copy into the result array.
                    while (true)
                    {
                        list.Add(reader.ReadByte());
                    }
                }
                catch (EndOfStreamException)
                {
                    buffer = new byte[list.Count];
                    for (long i = 0L; i < list.Count; i += 1L)
                    {
                        buffer[(int)i] = (byte)list[(int)i];
                    }
                }
                catch (Exception exception)
                {
                    Errors.ShowErrorMessage(exception);
                }
                finally
                {
                    list.Clear();
                    list = null;
                    reader.Close();
                    reader = null;
                }
                return buffer;
            }

            /// <summary>
            /// Returns the written filename on success and "" when the data is null, not a byte
            /// array or empty, or when writing fails.
            /// </summary>
            public static string FilenameFromBinaryData(object ByteArray, string filename)
            {
                string savedFilename = "";
                int length = 0;
                try
                {
                    length = ((byte[])ByteArray).Length;
                }
                catch
                {
                }
                if (length <= 0)
                {
                    return "";
                }
                // Ensures the temp folder exists; a failure is shown but writing still goes ahead,
                // to the given filename, which need not lie in that folder.
                try
                {
                    if (!Directory.Exists(VariablesCore.GlobalVariables.PathTemp))
                    {
                        Directory.CreateDirectory(VariablesCore.GlobalVariables.PathTemp);
                    }
                }
                catch(Exception e)
                {
                    Errors.ShowErrorMessage(new Exception(string.Format("Sökvägen [{0}] hittades inte!" + "\n\n" + e.Message, VariablesCore.GlobalVariables.PathTemp)));
                }
                // File.Open is outside the try, so an unwritable path throws to the caller;
                // FileMode.Create overwrites an existing file.
                BinaryWriter writer = new BinaryWriter(File.Open(filename, FileMode.Create));
                try
                {
                    writer.Write((byte[])ByteArray);
                    writer.Close();
                    savedFilename = filename;
                }
                catch (Exception exception)
                {
                    Errors.ShowErrorMessage(exception);
                }
                finally
                {
                    writer.Close();
                    writer = null;
                }
                return savedFilename;
            }

            /// <summary>
            /// The filter is a bare extension; "xml" gives the filter "Filer xml|*.xml" and the
            /// default extension xml.
            /// </summary>
            public static string GetFilenameForLoad(string filter)
            {
                string fileName = "";
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.AddExtension = true;
                try
                {
                    dialog.DefaultExt = filter;
                    dialog.Filter = "Filer " + filter + "|*." + filter;
                    // The dialog result is not checked; on cancel FileName stays empty, so "" is
                    // returned.
                    dialog.ShowDialog();
                    fileName = dialog.FileName.Trim();
                }
                catch (Exception exception)
                {
                    Errors.ShowErrorMessage(exception);
                }
                finally
                {
                    dialog.Dispose();
                    dialog = null;
                }

                return fileName;
            }//End: GetFilenameForLoad

            /// <summary>
            /// Same as GetFilenameForLoad, with the dialog asking before overwriting an existing
            /// file.
            /// </summary>
            public static string GetFilenameForSave(string filter)
            {
                string fileName = "";
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.AddExtension = true;
                dialog.OverwritePrompt = true;
                try
                {
                    dialog.DefaultExt = filter;
                    dialog.Filter = "Filer " + filter + "|*." + filter;
                    dialog.ShowDialog();
                    fileName = dialog.FileName.Trim();
                }
                catch (Exception exception)
                {
                    Errors.ShowErrorMessage(exception);
                }
                finally
                {
                    dialog.Dispose();
                    dialog = null;
                }
                return fileName;
            }//End: GetFilenameForSave
        }

        public class Strings
        {
            /// <summary>
            /// Left-pads Postfix with zeros up to TotalLength minus Prefix's length; "AB", "42", 6
            /// gives "AB0042". The length is measured on the trimmed Prefix, but the untrimmed
            /// Prefix is prepended.
            /// </summary>
            public static string createFixedLengthString(string Prefix, string Postfix, int TotalLength)
            {
                string result = "";
                try
                {
                    int length = Prefix.Trim().Length;
                    int padLength = TotalLength - length;
                    string paddedPostfix = Postfix.PadLeft(padLength, '0');
                    result = Prefix + paddedPostfix;
                }
                catch
                {
                    throw new Exception("Το μέγεθος του παραστατικού δεν είναι σωστά δηλωμένο στην φόρμα διαχείρισης παραστατικών");
                }
                return result;
            }

            /// <summary>
            /// Each insert lengthens s, so the step is GroupDigits + 1; "123456789" with " " and 3
            /// gives "123 456" at i = 3, then "123 456 789" at i = 7, and stops at 11.
            /// </summary>
            public static string SplitString(string s, string SplitChar, int GroupDigits)
            {
                for (int i = GroupDigits; i < s.Length; i += GroupDigits + 1)
                {
                    s = s.Insert(i, SplitChar);
                }
                return s;
            }
        }

        public class Combobox
        {
            /// <summary>
            /// Splits "code - title" text at the first dash; "12 - Widget" gives "12". A dash at
            /// position 0 or no dash returns the whole text.
            /// </summary>
            public static string CodeTitle_GetCode(string text)
            {
                string code = text;
                int index = text.IndexOf("-");
                if (index > 0)
                {
                    code = text.Substring(0, index).Trim();
                }
                return code;
            }

            /// <summary>
            /// Takes the trimmed text after the first dash; "12 - Widget" gives "Widget".
            /// </summary>
            public static string CodeTitle_GetTitle(string text)
            {
                string title = text;
                int index = text.IndexOf("-");
                if (index > 0)
                {
                    title = text.Substring(index + 1).Trim();
                }
                return title;
            }

            /// <summary>
            /// Returns the first item whose text starts with text, or -1; an empty search text
            /// matches item 0.
            /// </summary>
            public static int ItemSearchIndex(DevExpress.XtraEditors.Controls.ComboBoxItemCollection items, string text)
            {
                int num = -1;
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].ToString().StartsWith(text))
                    {
                        return i;
                    }
                }
                return num;
            }

            /// <summary>
            /// Same prefix search as ItemSearchIndex, returning the item text, or "" when nothing
            /// matches.
            /// </summary>
            public static string ItemSearchString(DevExpress.XtraEditors.Controls.ComboBoxItemCollection items, string text)
            {
                string str = "";
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].ToString().StartsWith(text))
                    {
                        return items[i].ToString();
                    }
                }
                return str;
            }
        }

        public class LookUpEdit
        {
            /// <summary>
            /// Sets EditValue from the ValueMember column of the first row; a data source that is
            /// not a DataTable, or an empty table, throws and yields false.
            /// </summary>
            public static bool SelectFirstItem(ref DevExpress.XtraEditors.LookUpEdit luEdit)
            {
                bool selected = false;
                try
                {
                    luEdit.EditValue = (luEdit.Properties.DataSource as DataTable).Rows[0][luEdit.Properties.ValueMember];
                    selected = true;
                }
                catch
                {
                }
                return selected;
            }
        }

        public class MathFunctions
        {
            /// <summary>
            /// Null makes ToString throw, which is caught, so null counts as not numeric; parsing
            /// follows the current culture.
            /// </summary>
            public static bool IsNumeric(object value)
            {
                bool numeric = false;
                try
                {
                    double number;
                    numeric = double.TryParse(value.ToString(), out number);
                }
                catch
                {
                }
                return numeric;
            }

            public static double ToDouble(object value)
            {
                double result = 0.0;
                if (value == null)
                {
                    return 0.0;
                }
                try
                {
                    string text = value.ToString();
                    // Dots become commas before culture-dependent parsing, so under a
                    // comma-decimal culture "1.5" reads as 1.5; any failure returns 0.
                    result = Convert.ToDouble(text.Replace(".", ","));
                }
                catch
                {
                }
                return result;
            }
        }
    }
}
