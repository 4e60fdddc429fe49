using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;

/// <summary>
/// Each delegate here is its own type even when signatures match, so ColorChangedHandler and
/// ColorApplier cannot be assigned to each other without wrapping.
/// </summary>
internal delegate void ColorChangedHandler(object target, Color color);

internal delegate DialogResult ShowDialogHandler(string text);

internal delegate void ImageChangedHandler(object target, Image image);

/// <summary>
/// The compiler cannot check arguments typed object; a wrong type shows up, if at all, only at run
/// time.
/// </summary>
internal delegate object ObjectFactory(object source);

internal delegate void TreeViewEventBinder(object target, TreeViewEventHandler handler);

/// <summary>
/// A bare int result cannot flag bad or overflowing text except by throwing.
/// </summary>
internal delegate int StringToIntConverter(string text);

internal delegate int ObjectToIntFunc(object target);

internal delegate ToolStripButton ToolStripButtonFactory();

internal delegate void EventHandlerBinder(object target, EventHandler handler);

internal delegate void RenderModeSetter(object target, ToolStripRenderMode mode);

internal delegate void ObjectAction(object target);

internal delegate DSkin.Controls.DSkinPanel SkinPanelFactory();

/// <summary>
/// JToken's int indexer works on a JArray but throws on a JObject.
/// </summary>
internal delegate JToken JTokenIndexFunc(object token, int index);

/// <summary>
/// The ref avoids copying the struct. An int read drops what a double total keeps: 1 min 30 s has
/// Seconds 30 but TotalSeconds 90.
/// </summary>
internal delegate int TimeSpanRefToInt(ref TimeSpan span);

internal delegate StringBuilder StringBuilderFactory(int capacity);

/// <summary>
/// Same order as ThreadPool.RegisterWaitForSingleObject: timeout -1 waits forever, and
/// executeOnlyOnce false re-arms the wait until it is unregistered.
/// </summary>
internal delegate RegisteredWaitHandle WaitRegistrar(WaitHandle waitObject, WaitOrTimerCallback callback, object state, int timeout, bool executeOnlyOnce);

internal delegate JObject JObjectFactory();

internal delegate string ObjectToStringFunc(object target);

internal delegate char[] ObjectToCharsFunc(object target);

internal delegate void KeyEventBinder(object target, KeyEventHandler handler);

internal delegate IEnumerator<JToken> JTokenEnumeratorFunc(object token);

internal delegate void ObjectCallback(object target);

/// <summary>
/// With format "X2", a byte becomes two uppercase hex digits: 255 gives "FF" and 10 gives "0A".
/// </summary>
internal delegate string ByteRefStringFunc(ref byte value, string format);

internal delegate int IntFunc(int value);

internal delegate string StringCombineFunc(string first, string second);

/// <summary>
/// AsyncVoidMethodBuilder is a struct; every call must go to the same copy, since a copy keeps
/// separate state.
/// </summary>
internal delegate AsyncVoidMethodBuilder AsyncBuilderFactory();

internal delegate void ObjectNotifier(object target);

internal delegate FolderBrowserDialog FolderDialogFactory();

internal delegate string StringTransform(string text);

internal delegate void FlatStyleSetter(object target, FlatStyle style);

internal delegate StringBuilder StringBuilderProvider();

internal delegate Button ButtonFactory();

internal delegate void ObjectRefresher(object target);

internal delegate void StringNotifier(object target, string text);

/// <summary>
/// Shares its name with System.Threading.Tasks.TaskFactory; a file importing that namespace must
/// qualify one of them.
/// </summary>
internal delegate System.Threading.Tasks.Task TaskFactory(object source);

internal delegate Panel PanelFactory();

internal delegate void ColorApplier(object target, Color color);

internal delegate string StringLookupFunc(object source, string key);

internal delegate void ImageApplier(object target, Image image);

internal delegate object ObjectPairFunc(object first, object second);

internal delegate bool ObjectPredicate(object target);

/// <summary>
/// Setting a JObject property by name replaces any existing property with that name.
/// </summary>
internal delegate void JTokenSetter(object target, string name, JToken value);

internal delegate double TimeSpanRefToDouble(ref TimeSpan span);

internal delegate Stream StreamFactory(object source);

internal delegate GroupCollection GroupCollectionFunc(object match);

internal delegate void ObjectDisposer(object target);

internal delegate Color ColorProvider();

internal delegate void StringApplier(object target, string text);

/// <summary>
/// Same order as the NamedPipeServerStream constructor, where maxInstances is 1 to 254, or -1 for
/// the system maximum.
/// </summary>
internal delegate NamedPipeServerStream PipeServerFactory(string pipeName, PipeDirection direction, int maxInstances, PipeTransmissionMode transmissionMode, PipeOptions options);

internal delegate string IntRefStringFunc(ref int value);

internal delegate void IntRangeAction(object target, int start, int length);

internal delegate string CharPaddingFunc(object text, int totalWidth, char paddingChar);

internal delegate TextBox TextBoxFactory();

internal delegate object StringKeyedObjectFunc(object source, string key);

/// <summary>
/// TaskAwaiter is a struct; the ref keeps the check on the caller's own awaiter.
/// </summary>
internal delegate bool AwaiterCompletionFunc(ref TaskAwaiter awaiter);

internal delegate void ColorPublisher(object target, Color color);

internal delegate void WindowStateSetter(object target, FormWindowState state);

/// <summary>
/// No encoding parameter: a round trip with StringToBytesFunc holds only when both use the same
/// encoding.
/// </summary>
internal delegate string BytesToStringFunc(byte[] bytes);

internal delegate string TripleStringFunc(string first, string second, string third);

internal delegate SettingsBase SettingsTransform(SettingsBase settings);

internal delegate double DoubleFunc(double value);

internal delegate string JTokenToStringFunc(JToken token);

internal delegate void ContentAlignmentSetter(object target, ContentAlignment alignment);

/// <summary>
/// Message is a struct; only through ref does a Result set by the handler reach the caller.
/// </summary>
internal delegate void MessageHandler(ref Message message, IntPtr handle);

internal delegate void IntNotifier(int value);

internal delegate ComboBox.ObjectCollection ObjectCollectionFunc(object comboBox);

internal delegate KeysConverter KeysConverterFactory();

internal delegate void ObjectCloser(object target);

/// <summary>
/// DataRowCollection.Add takes values in column order; more values than columns throws
/// ArgumentException.
/// </summary>
internal delegate DataRow DataRowFactory(object rows, object[] values);

internal delegate string ObjectNameFunc(object target);

internal delegate long DoubleToLongFunc(double value);

internal delegate JToken JTokenPairFunc(object token, object key);

internal delegate ProcessModule ProcessModuleFunc(object process);

/// <summary>
/// The ref lets the adjusted Size land in the caller's variable; a by-value copy would be lost.
/// </summary>
internal delegate void SizeAdjuster(ref Size size, int value);

internal delegate void SizeApplier(object target, Size size);

internal delegate TaskAwaiter AwaiterFactory(object task);

internal delegate void ObjectPairAction(object first, object second);

internal delegate void AutoScaleModeSetter(object target, AutoScaleMode mode);

internal delegate char CharFromCodeFunc(ushort code);

/// <summary>
/// Same shape as a delegate constructor: a target object and a pointer to a method whose signature
/// must match the returned handler.
/// </summary>
internal delegate LinkLabelLinkClickedEventHandler LinkLabelClickedBinder(object target, IntPtr method);

internal delegate void IconApplier(object target, Icon icon);

internal delegate void EventSubscriber(object target, EventHandler handler);

/// <summary>
/// Stream.Read may return fewer bytes than count, and 0 means the end, so callers must loop.
/// </summary>
internal delegate int ByteReaderFunc(object stream, byte[] buffer, int offset, int count);

internal delegate void ImageSetter(object target, Image image);

internal delegate void LinkClickedSubscriber(object target, LinkClickedEventHandler handler);

internal delegate void ObjectStarter(object target);

internal delegate FormWindowState WindowStateGetter(object form);

/// <summary>
/// JArray.Parse throws when the root is not an array, e.g. for "{}".
/// </summary>
internal delegate JArray JArrayFactory(string json);

internal delegate void PaddingSetter(object target, Padding padding);

internal delegate Uri UriFactory(string uriString, UriKind kind);

internal delegate Regex RegexFactory(string pattern, RegexOptions options);

internal delegate WebRequest WebRequestFactory(Uri uri);

internal delegate TreeViewAction TreeViewActionFunc(object args);

internal delegate Point PointFactory(int x, int y);

internal delegate Process ProcessFactory();

internal delegate void BoolSetter(object target, bool value);

internal delegate bool StringPairPredicate(string first, string second);

internal delegate FontStyle FontStyleFunc(object font);

internal delegate int ObjectCountFunc(object target);

internal delegate string ObjectTextFunc(object target);

internal delegate MatchCollection MatchCollectionFunc(string input, string pattern);

internal delegate char IntToCharFunc(int value);

internal delegate void IntSetter(object target, int value);

internal delegate void BoolApplier(object target, bool value);

internal delegate int ObjectIndexFunc(object target);

internal delegate void EventHandlerUnsubscriber(object target, EventHandler handler);

internal delegate bool ObjectCheckFunc(object target);

internal delegate void IntValueSetter(object target, int value);

internal delegate DialogResult DialogResultFunc(object dialog);

/// <summary>
/// Process.Start with a file name can return null when no new process is started.
/// </summary>
internal delegate Process ProcessStarter(string fileName);

internal delegate void StringSetter(object target, string text);

internal delegate DialogResult MessageBoxFunc(string text, string caption, MessageBoxButtons buttons);

internal delegate object ObjectTransform(object target);

internal delegate void FlagSetter(object target, bool value);

internal delegate void FlagApplier(object target, bool value);

/// <summary>
/// Disposing a StreamReader also closes the stream passed in.
/// </summary>
internal delegate StreamReader StreamReaderFactory(Stream stream);

internal delegate int ObjectHashFunc(object target);

internal delegate string EncodingTransform(string text, Encoding encoding);

internal delegate void SizeSetter(object target, Size size);

internal delegate void DialogResultSetter(object target, DialogResult result);

internal delegate ProcessStartInfo ProcessStartInfoFactory(object process);

internal delegate int ObjectSizeFunc(object target);

internal delegate Encoding EncodingFactory();

internal delegate void StringReceiver(object target, string text);

internal delegate void EventHandlerRegistrar(object target, EventHandler handler);

internal delegate string SubstringFunc(object text, int startIndex, int length);

internal delegate bool ObjectValidator(object target);

internal delegate bool StringValidator(string text);

internal delegate int MessageProcessor(ref Message message);

internal delegate void VoidAction();

/// <summary>
/// DateTime is immutable; its Add methods return a new value and leave the referenced variable
/// unchanged.
/// </summary>
internal delegate DateTime DateTimeAdder(ref DateTime value, double amount);

internal delegate void ColorNotifier(object target, Color color);

internal delegate bool CharPredicate(char c);

internal delegate void BoolNotifier(object target, bool value);

internal delegate void BoolAction(object target, bool value);

internal delegate void SizeNotifier(object target, Size size);

internal delegate void IntHandler(object target, int value);

internal delegate void ObjectPairNotifier(object first, object second);

internal delegate void IconSetter(object target, Icon icon);

/// <summary>
/// bool.ToString gives "True" or "False", capitalized, not the lowercase JSON literals.
/// </summary>
internal delegate string BoolRefStringFunc(ref bool value);

internal delegate RichTextBox RichTextBoxFactory();

internal delegate void BackgroundLayoutSetter(object target, ImageLayout layout);

internal delegate void ObjectPairHandler(object first, object second);

internal delegate SplitContainer SplitContainerFactory();

internal delegate StringBuilder CharAppenderFunc(object builder, char value);

internal delegate int SizeRefFunc(ref Size size);

internal delegate IntPtr HandleProvider();

internal delegate void SizeChangedHandler(object target, Size size);

internal delegate int StringIndexFunc(string text);

internal delegate string ObjectFormatFunc(object target);

internal delegate void SizeChangedNotifier(object target, Size size);

internal delegate void LongNotifier(object target, long value);

internal delegate void BoolSubscriber(object target, bool value);

internal delegate string StringProvider();

internal delegate bool ObjectFilter(object target);

internal delegate void StringCallback(string text);

internal delegate int SizeRefIntFunc(ref Size size);

/// <summary>
/// Cookies carry between requests only while those requests share one CookieContainer.
/// </summary>
internal delegate CookieContainer CookieContainerFactory();

internal delegate void MessageIntHandler(ref Message message, int value);

internal delegate void BoolReceiver(object target, bool value);

internal delegate StreamWriter StreamWriterFactory(Stream stream);

internal delegate string EncodedStringFunc(string text, Encoding encoding);

internal delegate void EventArgsHandler(object target, object sender, EventArgs e);

internal delegate Point PointTransform(object control, Point point);

internal delegate int ObjectOrdinalFunc(object target);

internal delegate void DockStyleSetter(object target, DockStyle style);

internal delegate void TreeNodesSetter(object target, TreeNode[] nodes);

internal delegate void IntPairNotifier(object target, int first, int second);

internal delegate bool ObjectTester(object target);

/// <summary>
/// Control.CreateGraphics returns a Graphics that must be disposed; what it draws is lost on the
/// next repaint.
/// </summary>
internal delegate Graphics GraphicsFactory(object control);

internal delegate TreeNodeCollection TreeNodeCollectionFunc(object target);

internal delegate void ColorReceiver(object target, Color color);

internal delegate void ObjectFinalizer(object target);

internal delegate Keys KeysFunc(object target);

internal delegate bool ObjectCondition(object target);

internal delegate string ObjectLabelFunc(object target);

internal delegate bool ObjectNamePredicate(object target, string name);

internal delegate LinkLabel LinkLabelFactory();

internal delegate Container ContainerFactory();

internal delegate void PaddingNotifier(object target, Padding padding);

internal delegate void BoolHandler(object target, bool value);

internal delegate DataColumnCollection DataColumnsFunc(object table);

internal delegate LinkClickedEventHandler LinkClickedProvider(object target, IntPtr method);

internal delegate long StringToLongFunc(string text);

internal delegate void BoolCallback(object target, bool value);

internal delegate string CharsToStringFunc(object text, char[] chars);

internal delegate void BoolUpdater(object target, bool value);

/// <summary>
/// HMAC-SHA256 first hashes keys longer than its 64-byte block; a null key throws
/// ArgumentNullException.
/// </summary>
internal delegate HMACSHA256 HmacFactory(byte[] key);

internal delegate void IntCallback(object target, int value);

internal delegate Color ColorSource();

internal delegate IWebProxy WebProxyProvider();

internal delegate void IntListener(object target, int value);

internal delegate void DockStyleNotifier(object target, DockStyle style);

internal delegate Font FontFactory(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet);

/// <summary>
/// Same order as SymmetricAlgorithm.CreateEncryptor and CreateDecryptor; key and IV lengths must
/// suit the algorithm, e.g. a 16-byte IV for a 128-bit block.
/// </summary>
internal delegate ICryptoTransform CryptoTransformFactory(object algorithm, byte[] key, byte[] iv);

internal delegate void WindowStyleSetter(object target, ProcessWindowStyle style);

/// <summary>
/// ComponentResourceManager finds resources by the type's full name, so renaming or moving the type
/// breaks the lookup.
/// </summary>
internal delegate ComponentResourceManager ResourceManagerFactory(Type type);

internal delegate void ColorListener(object target, Color color);

internal delegate void IntReceiver(object target, int value);

internal delegate FileInfo FileInfoFactory(string fileName);

internal delegate bool PointPairPredicate(Point first, Point second);

internal delegate DateTime DateTimeRefAdder(ref DateTime value, double amount);

internal delegate ResourceManager ResourceManagerProvider(string baseName, Assembly assembly);

internal delegate void IntSubscriber(object target, int value);

internal delegate Type TypeFromHandleFunc(RuntimeTypeHandle handle);

internal delegate void BoolPublisher(object target, bool value);

/// <summary>
/// string.Equals treats two nulls as equal; comparison picks ordinal or culture rules.
/// </summary>
internal delegate bool StringEqualityFunc(string first, string second, StringComparison comparison);

internal delegate object ObjectByNameFunc(object source, string name);

internal delegate string CultureFormatFunc(object value, string format, CultureInfo culture);

internal delegate MemoryStream MemoryStreamFactory();

/// <summary>
/// Same order as the DateTime constructor; a part out of range, such as month 13 or millisecond
/// 1000, throws ArgumentOutOfRangeException.
/// </summary>
internal delegate DateTime DateTimeBuilder(int year, int month, int day, int hour, int minute, int second, int millisecond);

internal delegate void ColorHandler(object target, Color color);

internal delegate void StringPublisher(object target, string text);

internal delegate Color ColorFactory();

internal delegate void ObjectClearer(object target);

/// <summary>
/// The order is left, top, right, bottom; swapping two arguments shifts margins without any error.
/// </summary>
internal delegate Padding PaddingFactory(int left, int top, int right, int bottom);

internal delegate SizeF SizeFFactory(float width, float height);

internal delegate Color ColorGetter();

internal delegate void FlagListener(object target, bool value);

internal delegate void FlagNotifier(object target, bool value);

internal delegate StringBuilder StringBuilderFunc(object builder, string text);

internal delegate void FlagHandler(object target, bool value);

internal delegate void StringFlagAction(string text, bool value);

internal delegate bool ObjectGate(object target);

internal delegate void ColorCallback(object target, Color color);

internal delegate void PointAdjuster(ref Point point, int dx, int dy);

internal delegate EventHandler EventHandlerProvider(object target, IntPtr method);

internal delegate void ToolStripItemsSetter(object target, ToolStripItem[] items);

internal delegate void FlagCallback(object target, bool value);

internal delegate DrawItemEventHandler DrawItemProvider(object target, IntPtr method);

internal delegate void ObjectDisposeAction(object target);

internal delegate double DoubleTransform(double value);

/// <summary>
/// Same order as static Regex.Replace; in replacement, "$1" inserts the first captured group.
/// </summary>
internal delegate string RegexReplaceFunc(string input, string pattern, string replacement, RegexOptions options);

internal delegate Keys KeysProvider(object target);

internal delegate void ComboBoxStyleSetter(object target, ComboBoxStyle style);

internal delegate string StringNormalizer(string text);

internal delegate WebHeaderCollection WebHeadersFunc(object source);

internal delegate void ColorAction(object target, Color color);

internal delegate Assembly AssemblyFunc(object source);

/// <summary>
/// Rectangle's Right is X + Width, one past the last column: X 10 and Width 30 give 40.
/// </summary>
internal delegate int RectangleRefFunc(ref Rectangle rectangle);

internal delegate int ObjectLengthFunc(object target);

internal delegate void ObjectReleaser(object target);

internal delegate string IndexedStringFunc(object source, int index);

internal delegate void StringListener(object target, string text);

internal delegate void IntApplier(object target, int value);

internal delegate ToolStrip ToolStripFactory();

internal delegate Font FontProvider(object target);

internal delegate string StringFormatter(string text);

internal delegate void FlagReceiver(object target, bool value);

internal delegate IntPtr MessageHandleFunc(ref Message message);

internal delegate CSharpArgumentInfo BinderArgumentFactory(CSharpArgumentInfoFlags flags, string name);

internal delegate Control ControlFunc(object target);

internal delegate DialogResult DialogResultProvider(object dialog);

internal delegate Size SizeProvider(object target);

internal delegate int ObjectIdFunc(object target);

internal delegate Point PointProvider();

/// <summary>
/// RemoveEmptyEntries drops empty parts between adjacent separators: "a,,b" gives two parts.
/// </summary>
internal delegate string[] StringSplitFunc(object text, string[] separators, StringSplitOptions options);

internal delegate Rectangle RectangleProvider(object target);

internal delegate void TextDrawer(object graphics, string text, Font font, Brush brush, float x, float y);

/// <summary>
/// append false overwrites an existing file; true writes at its end and creates it if missing.
/// </summary>
internal delegate StreamWriter StreamWriterOpener(string path, bool append);

internal delegate void ObjectCloseAction(object target);

internal delegate void EventHandlerWirer(object target, EventHandler handler);

internal delegate void ObjectStopper(object target);

/// <summary>
/// Float formatting follows the current culture unless told otherwise, so the decimal separator may
/// be a comma.
/// </summary>
internal delegate string FloatRefStringFunc(ref float value);

internal delegate DSkin.Controls.DSkinComboBox ComboBoxFactory();

internal delegate double DoubleBinaryFunc(double first, double second);

/// <summary>
/// string.Replace throws on an empty oldValue, and a null newValue deletes each match.
/// </summary>
internal delegate string StringTripleFunc(object text, string oldValue, string newValue);

internal delegate void FlagPublisher(object target, bool value);

internal delegate byte[] StringToBytesFunc(string text);

internal delegate void FlagRaiser(object target, bool value);

internal delegate HttpStatusCode StatusCodeFunc(object response);

internal delegate void FlagInvoker(object target, bool value);

/// <summary>
/// IntPtr.ToInt32 throws OverflowException in a 64-bit process when the value is outside the int
/// range.
/// </summary>
internal delegate int HandleToIntFunc(IntPtr handle);

internal delegate Type TypeFunc(object target);

internal delegate int ObjectScoreFunc(object target);

internal delegate void SizeListener(object target, Size size);

internal delegate Process ProcessProvider();

internal delegate bool ObjectAcceptor(object target);

internal delegate CreateParams CreateParamsFunc(object control);

internal delegate void StringReporter(object target, string text);

/// <summary>
/// A thread's apartment state can be set only before it starts; Windows Forms dialogs and the
/// clipboard need STA.
/// </summary>
internal delegate void ApartmentStateSetter(object target, ApartmentState state);

internal delegate string ObjectDescriptionFunc(object target);

internal delegate ToolStripDropDownButton DropDownButtonFactory();

internal delegate Size SizeFactory(int width, int height);

internal delegate void KeyEventWirer(object target, KeyEventHandler handler);

internal delegate StringBuilder StringBuilderPairFunc(object builder, object value);

internal delegate void ObjectTerminator(object target);

internal delegate Color ColorGenerator();

internal delegate bool StringPairTester(string first, string second);

internal delegate ProcessStartInfo ProcessStartInfoProvider();

internal delegate OpenFileDialog OpenFileDialogFactory();

internal delegate void FlagAction(object target, bool value);

/// <summary>
/// Same signature as CryptoTransformFactory but a separate type, so the two are not
/// interchangeable.
/// </summary>
internal delegate ICryptoTransform CryptoTransformProvider(object algorithm, byte[] key, byte[] iv);

internal delegate void ColorEmitter(object target, Color color);

internal delegate string StringGenerator();

/// <summary>
/// Control.BeginInvoke throws InvalidOperationException if the control's handle does not exist yet.
/// </summary>
internal delegate IAsyncResult AsyncResultFactory(object control, Delegate method);

/// <summary>
/// Each component must be 0 to 255; alpha is fixed at 255, so (255, 0, 0) is opaque red.
/// </summary>
internal delegate Color ColorFromRgbFunc(int red, int green, int blue);

internal delegate DirectoryInfo DirectoryInfoFactory(string path);

internal delegate double StringToDoubleFunc(string text);

internal delegate void ObjectActivator(object target);

internal delegate void StringAssigner(object target, string text);

internal delegate void FlagConsumer(object target, bool value);

internal delegate byte[] ObjectBytesFunc(object source);

internal delegate void FlagEmitter(object target, bool value);

/// <summary>
/// The returned MD5 is IDisposable and holds native resources until disposed.
/// </summary>
internal delegate MD5 Md5Factory();

internal delegate void ImageLayoutApplier(object target, ImageLayout layout);

internal delegate Label LabelFactory();

internal delegate SplitterPanel SplitterPanelFunc(object container);

internal delegate WebHeaderCollection WebHeadersProvider(object source);

internal delegate RSACryptoServiceProvider RsaProviderFactory();

internal delegate void SizeReceiver(object target, Size size);
