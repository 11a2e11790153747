/*
 * Maps a file name to a MIME type string by taking the name's extension and looking it up in a
 * fixed table. The static constructor fills a case-insensitive dictionary once, before the class
 * is first used. It reads every key and value string by numeric id from ResourceLoader and then
 * stores the finished table in the read-only field that GetMimeType reads. GetMimeType removes the
 * leading dot from the extension and returns the stored value on a hit, or the literal "text/html"
 * on any miss. No shown code writes to the table after construction, so every call sees the same
 * entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ObriNo.CarryMap.Engine.Common.Tools
{
	/// <summary>
	/// Static, so there is no instance state. The only data is the one table built by the static
	/// constructor, shared by every caller in the process, and GetMimeType is the only public
	/// member that reads it.
	/// </summary>
	public static class MimeTypeTool
	{
		#region 事前にコンパイルした、ファイル拡張子とMIMEタイプの辞書を取得
		/// <summary>
		/// Holds the finished extension-to-type table. It is typed as IDictionary, but the object
		/// is the Dictionary built in the static constructor, so the comparer chosen there travels
		/// with it. OrdinalIgnoreCase does not depend on the current culture, so "I" and "i" match
		/// even under a Turkish culture. Being static readonly, it can only be assigned here or in
		/// the static constructor, and no shown code adds or removes entries afterwards.
		/// </summary>
		private static readonly IDictionary<string, string> dic;
		/// <summary>
		/// The runtime runs this once, before the first access to GetMimeType or the field, and it
		/// completes before any caller sees the table. If any step throws, the type fails to
		/// initialise. The first use and every later use of MimeTypeTool in the process then throw
		/// TypeInitializationException. So any edit to this list can be checked by calling
		/// GetMimeType once.
		/// </summary>
		static MimeTypeTool()
		{
			// This is a Dictionary with an ordinal case-insensitive comparer. "PDF" and "pdf" are
			// the same key, so GetMimeType need not change the case of the extension before the lookup.
			var list = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			// Each call pairs a key id with a value id, and both are resolved to strings through
			// ResourceLoader.GetCachedString. A key can only match if its text is exactly what
			// GetMimeType produces: the extension with no leading dot, in any letter case. The ids
			// are not in ascending order, so a pair's position in the list says nothing about its
			// ids or its strings.
			list.Add(ResourceLoader.GetCachedString(53268), ResourceLoader.GetCachedString(53278));
			// Add, unlike the indexer, throws ArgumentException when the key is already present.
			// With the case-insensitive comparer, two keys that differ only in letter case count
			// as the same key. A new entry therefore needs a key whose text is unique, ignoring
			// case, across the whole list. To change the result for an extension already listed,
			// edit that entry's value id rather than adding a second entry.
			list.Add(ResourceLoader.GetCachedString(56348), ResourceLoader.GetCachedString(56446));
			// This entry and the one two below share value id 56412, just as 56446 is shared by
			// the entry above and the one two below. Several extensions can therefore map to one
			// string. Editing the value id at one call changes only that entry, while a change to
			// the resource behind a shared id changes every entry that uses it.
			list.Add(ResourceLoader.GetCachedString(56418), ResourceLoader.GetCachedString(56412));
			list.Add(ResourceLoader.GetCachedString(56721), ResourceLoader.GetCachedString(56446));
			list.Add(ResourceLoader.GetCachedString(56706), ResourceLoader.GetCachedString(56412));
			// If GetCachedString ever produced null for a key id, Add would throw
			// ArgumentNullException here and the type would fail to initialise. A null value, by
			// contrast, would be stored without complaint and later returned by GetMimeType as
			// null.
			list.Add(ResourceLoader.GetCachedString(56805), ResourceLoader.GetCachedString(56801));
			list.Add(ResourceLoader.GetCachedString(56773), ResourceLoader.GetCachedString(56769));
			list.Add(ResourceLoader.GetCachedString(56626), ResourceLoader.GetCachedString(56639));
			// Value id 56622 first appears here and is reused by many later entries spread over
			// the whole list. All of them return the single string that this id resolves to.
			list.Add(ResourceLoader.GetCachedString(56609), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(56583), ResourceLoader.GetCachedString(56974));
			list.Add(ResourceLoader.GetCachedString(57065), ResourceLoader.GetCachedString(57029));
			list.Add(ResourceLoader.GetCachedString(56849), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(56859), ResourceLoader.GetCachedString(55656));
			// Value id 52931 is shared by this entry and several more, some right below and two
			// far down among the keys in the 18000 to 20000 range. Sharing a value does not depend
			// on where the entries sit in the source.
			list.Add(ResourceLoader.GetCachedString(52975), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(52750), ResourceLoader.GetCachedString(52853));
			list.Add(ResourceLoader.GetCachedString(52846), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(52821), ResourceLoader.GetCachedString(52828));
			list.Add(ResourceLoader.GetCachedString(53169), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(53176), ResourceLoader.GetCachedString(53159));
			list.Add(ResourceLoader.GetCachedString(53123), ResourceLoader.GetCachedString(53053));
			list.Add(ResourceLoader.GetCachedString(53020), ResourceLoader.GetCachedString(53072));
			list.Add(ResourceLoader.GetCachedString(51370), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(51354), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(51447), ResourceLoader.GetCachedString(51433));
			list.Add(ResourceLoader.GetCachedString(51394), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(51407), ResourceLoader.GetCachedString(51252));
			list.Add(ResourceLoader.GetCachedString(51232), ResourceLoader.GetCachedString(56639));
			list.Add(ResourceLoader.GetCachedString(51222), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(51213), ResourceLoader.GetCachedString(51319));
			list.Add(ResourceLoader.GetCachedString(51310), ResourceLoader.GetCachedString(51307));
			// This entry and the next share value id 51270, and one more entry further down uses
			// it as well.
			list.Add(ResourceLoader.GetCachedString(51288), ResourceLoader.GetCachedString(51270));
			list.Add(ResourceLoader.GetCachedString(51273), ResourceLoader.GetCachedString(51270));
			list.Add(ResourceLoader.GetCachedString(51639), ResourceLoader.GetCachedString(51617));
			list.Add(ResourceLoader.GetCachedString(51695), ResourceLoader.GetCachedString(51677));
			list.Add(ResourceLoader.GetCachedString(51656), ResourceLoader.GetCachedString(51517));
			list.Add(ResourceLoader.GetCachedString(51474), ResourceLoader.GetCachedString(51487));
			// This entry and the two after it share value id 51552, which recurs many more times
			// down to the end of the list.
			list.Add(ResourceLoader.GetCachedString(51574), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(51546), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(51520), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(51889), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(51864), ResourceLoader.GetCachedString(51914));
			list.Add(ResourceLoader.GetCachedString(51838), ResourceLoader.GetCachedString(51552));
			// The order of the Add calls has no effect on lookups, because Dictionary finds keys
			// by hash, not by position. Order matters only when two calls carry the same key
			// ignoring case: the later call is the one that throws.
			list.Add(ResourceLoader.GetCachedString(62814), ResourceLoader.GetCachedString(56622));
			// Value id 63155 starts here and recurs very often below. With 56622 and 51552, it is
			// one of the value ids that many extensions resolve to.
			list.Add(ResourceLoader.GetCachedString(62796), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63142), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(63148), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(63146), ResourceLoader.GetCachedString(51914));
			list.Add(ResourceLoader.GetCachedString(63127), ResourceLoader.GetCachedString(51914));
			list.Add(ResourceLoader.GetCachedString(63111), ResourceLoader.GetCachedString(63117));
			list.Add(ResourceLoader.GetCachedString(63226), ResourceLoader.GetCachedString(63206));
			list.Add(ResourceLoader.GetCachedString(63210), ResourceLoader.GetCachedString(63191));
			list.Add(ResourceLoader.GetCachedString(63175), ResourceLoader.GetCachedString(63180));
			list.Add(ResourceLoader.GetCachedString(63034), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63015), ResourceLoader.GetCachedString(63022));
			list.Add(ResourceLoader.GetCachedString(63002), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(62983), ResourceLoader.GetCachedString(63094));
			list.Add(ResourceLoader.GetCachedString(63096), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63099), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(63072), ResourceLoader.GetCachedString(63060));
			list.Add(ResourceLoader.GetCachedString(63049), ResourceLoader.GetCachedString(63415));
			list.Add(ResourceLoader.GetCachedString(63382), ResourceLoader.GetCachedString(63379));
			list.Add(ResourceLoader.GetCachedString(63473), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63485), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63481), ResourceLoader.GetCachedString(51270));
			list.Add(ResourceLoader.GetCachedString(63463), ResourceLoader.GetCachedString(63468));
			list.Add(ResourceLoader.GetCachedString(63454), ResourceLoader.GetCachedString(63451));
			list.Add(ResourceLoader.GetCachedString(63294), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(63291), ResourceLoader.GetCachedString(63266));
			list.Add(ResourceLoader.GetCachedString(63236), ResourceLoader.GetCachedString(63233));
			list.Add(ResourceLoader.GetCachedString(63358), ResourceLoader.GetCachedString(63355));
			list.Add(ResourceLoader.GetCachedString(63343), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63316), ResourceLoader.GetCachedString(63313));
			list.Add(ResourceLoader.GetCachedString(63303), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(63311), ResourceLoader.GetCachedString(61616));
			list.Add(ResourceLoader.GetCachedString(61602), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(61588), ResourceLoader.GetCachedString(61586));
			list.Add(ResourceLoader.GetCachedString(61581), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(61578), ResourceLoader.GetCachedString(61687));
			list.Add(ResourceLoader.GetCachedString(61672), ResourceLoader.GetCachedString(61653));
			list.Add(ResourceLoader.GetCachedString(61634), ResourceLoader.GetCachedString(63451));
			list.Add(ResourceLoader.GetCachedString(61647), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(61643), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(61499), ResourceLoader.GetCachedString(62443));
			list.Add(ResourceLoader.GetCachedString(62214), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(62222), ResourceLoader.GetCachedString(62306));
			list.Add(ResourceLoader.GetCachedString(62298), ResourceLoader.GetCachedString(64678));
			list.Add(ResourceLoader.GetCachedString(64687), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(64660), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(64657), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(64670), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(64642), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(64650), ResourceLoader.GetCachedString(64759));
			list.Add(ResourceLoader.GetCachedString(64750), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(64747), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(64719), ResourceLoader.GetCachedString(63451));
			list.Add(ResourceLoader.GetCachedString(64571), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(64633), ResourceLoader.GetCachedString(63094));
			list.Add(ResourceLoader.GetCachedString(65063), ResourceLoader.GetCachedString(65046));
			// Value id 64759 is used here, in the entry higher up, and in one more entry further
			// down, so all three extensions give the same string.
			list.Add(ResourceLoader.GetCachedString(65039), ResourceLoader.GetCachedString(64759));
			list.Add(ResourceLoader.GetCachedString(65126), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(65118), ResourceLoader.GetCachedString(65462));
			list.Add(ResourceLoader.GetCachedString(65455), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(65427), ResourceLoader.GetCachedString(65432));
			list.Add(ResourceLoader.GetCachedString(65409), ResourceLoader.GetCachedString(65422));
			list.Add(ResourceLoader.GetCachedString(65529), ResourceLoader.GetCachedString(65511));
			list.Add(ResourceLoader.GetCachedString(65328), ResourceLoader.GetCachedString(65342));
			list.Add(ResourceLoader.GetCachedString(65382), ResourceLoader.GetCachedString(65422));
			list.Add(ResourceLoader.GetCachedString(65379), ResourceLoader.GetCachedString(65385));
			list.Add(ResourceLoader.GetCachedString(63674), ResourceLoader.GetCachedString(63648));
			list.Add(ResourceLoader.GetCachedString(63720), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(63701), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(63523), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(63584), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(63559), ResourceLoader.GetCachedString(65046));
			list.Add(ResourceLoader.GetCachedString(64089), ResourceLoader.GetCachedString(64293));
			list.Add(ResourceLoader.GetCachedString(64279), ResourceLoader.GetCachedString(64284));
			list.Add(ResourceLoader.GetCachedString(64258), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(64267), ResourceLoader.GetCachedString(64759));
			// Value id 64362 appears here and in three later entries, two of them consecutive.
			list.Add(ResourceLoader.GetCachedString(64382), ResourceLoader.GetCachedString(64362));
			list.Add(ResourceLoader.GetCachedString(58606), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(57817), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(57807), ResourceLoader.GetCachedString(51319));
			list.Add(ResourceLoader.GetCachedString(58041), ResourceLoader.GetCachedString(58000));
			list.Add(ResourceLoader.GetCachedString(58108), ResourceLoader.GetCachedString(57938));
			list.Add(ResourceLoader.GetCachedString(58278), ResourceLoader.GetCachedString(58264));
			list.Add(ResourceLoader.GetCachedString(6059), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(6607), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(6439), ResourceLoader.GetCachedString(6431));
			list.Add(ResourceLoader.GetCachedString(6482), ResourceLoader.GetCachedString(6472));
			// Value id 6910 is used here and by two entries much further down.
			list.Add(ResourceLoader.GetCachedString(6901), ResourceLoader.GetCachedString(6910));
			list.Add(ResourceLoader.GetCachedString(6894), ResourceLoader.GetCachedString(56622));
			// Value id 6864 is used here and by four entries near the end of the list, three of
			// them close together.
			list.Add(ResourceLoader.GetCachedString(6891), ResourceLoader.GetCachedString(6864));
			list.Add(ResourceLoader.GetCachedString(6855), ResourceLoader.GetCachedString(6860));
			list.Add(ResourceLoader.GetCachedString(6704), ResourceLoader.GetCachedString(6714));
			list.Add(ResourceLoader.GetCachedString(6775), ResourceLoader.GetCachedString(6714));
			list.Add(ResourceLoader.GetCachedString(6760), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(6727), ResourceLoader.GetCachedString(6926));
			list.Add(ResourceLoader.GetCachedString(7024), ResourceLoader.GetCachedString(7039));
			list.Add(ResourceLoader.GetCachedString(7023), ResourceLoader.GetCachedString(6996));
			list.Add(ResourceLoader.GetCachedString(7000), ResourceLoader.GetCachedString(6982));
			list.Add(ResourceLoader.GetCachedString(1201), ResourceLoader.GetCachedString(1213));
			list.Add(ResourceLoader.GetCachedString(1192), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(1195), ResourceLoader.GetCachedString(1168));
			list.Add(ResourceLoader.GetCachedString(1154), ResourceLoader.GetCachedString(1160));
			list.Add(ResourceLoader.GetCachedString(1276), ResourceLoader.GetCachedString(1273));
			list.Add(ResourceLoader.GetCachedString(1233), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1246), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1243), ResourceLoader.GetCachedString(1216));
			list.Add(ResourceLoader.GetCachedString(1075), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(1080), ResourceLoader.GetCachedString(1061));
			list.Add(ResourceLoader.GetCachedString(1032), ResourceLoader.GetCachedString(1141));
			list.Add(ResourceLoader.GetCachedString(1125), ResourceLoader.GetCachedString(1122));
			// This entry and the next share value id 1112, which appears twice more further down.
			list.Add(ResourceLoader.GetCachedString(1107), ResourceLoader.GetCachedString(1112));
			list.Add(ResourceLoader.GetCachedString(1090), ResourceLoader.GetCachedString(1112));
			list.Add(ResourceLoader.GetCachedString(1096), ResourceLoader.GetCachedString(1461));
			list.Add(ResourceLoader.GetCachedString(1446), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(1474), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(1314), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1391), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(1727), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(1705), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1745), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1597), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(1574), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1571), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1576), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(1653), ResourceLoader.GetCachedString(1112));
			list.Add(ResourceLoader.GetCachedString(67), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(72), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(437), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(417), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(408), ResourceLoader.GetCachedString(393));
			list.Add(ResourceLoader.GetCachedString(486), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(483), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(460), ResourceLoader.GetCachedString(307));
			list.Add(ResourceLoader.GetCachedString(279), ResourceLoader.GetCachedString(263));
			list.Add(ResourceLoader.GetCachedString(757), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(595), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(896), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(1014), ResourceLoader.GetCachedString(1004));
			list.Add(ResourceLoader.GetCachedString(968), ResourceLoader.GetCachedString(804));
			list.Add(ResourceLoader.GetCachedString(882), ResourceLoader.GetCachedString(867));
			list.Add(ResourceLoader.GetCachedString(3239), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(3222), ResourceLoader.GetCachedString(3207));
			list.Add(ResourceLoader.GetCachedString(3284), ResourceLoader.GetCachedString(3268));
			list.Add(ResourceLoader.GetCachedString(3132), ResourceLoader.GetCachedString(1004));
			list.Add(ResourceLoader.GetCachedString(3116), ResourceLoader.GetCachedString(3100));
			list.Add(ResourceLoader.GetCachedString(3174), ResourceLoader.GetCachedString(3153));
			list.Add(ResourceLoader.GetCachedString(3512), ResourceLoader.GetCachedString(3498));
			list.Add(ResourceLoader.GetCachedString(3568), ResourceLoader.GetCachedString(3565));
			list.Add(ResourceLoader.GetCachedString(3531), ResourceLoader.GetCachedString(3376));
			list.Add(ResourceLoader.GetCachedString(3374), ResourceLoader.GetCachedString(3347));
			list.Add(ResourceLoader.GetCachedString(3775), ResourceLoader.GetCachedString(56622));
			// This entry and the next share value id 3836.
			list.Add(ResourceLoader.GetCachedString(3713), ResourceLoader.GetCachedString(3836));
			list.Add(ResourceLoader.GetCachedString(3803), ResourceLoader.GetCachedString(3836));
			list.Add(ResourceLoader.GetCachedString(3637), ResourceLoader.GetCachedString(3616));
			list.Add(ResourceLoader.GetCachedString(3611), ResourceLoader.GetCachedString(3585));
			list.Add(ResourceLoader.GetCachedString(3681), ResourceLoader.GetCachedString(56622));
			// These three consecutive entries share value id 3691, so a change to the resource
			// behind that id affects all three extensions at once.
			list.Add(ResourceLoader.GetCachedString(3694), ResourceLoader.GetCachedString(3691));
			list.Add(ResourceLoader.GetCachedString(3654), ResourceLoader.GetCachedString(3691));
			list.Add(ResourceLoader.GetCachedString(4017), ResourceLoader.GetCachedString(3691));
			list.Add(ResourceLoader.GetCachedString(4000), ResourceLoader.GetCachedString(3997));
			list.Add(ResourceLoader.GetCachedString(4082), ResourceLoader.GetCachedString(4067));
			list.Add(ResourceLoader.GetCachedString(4039), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(3866), ResourceLoader.GetCachedString(3965));
			list.Add(ResourceLoader.GetCachedString(2050), ResourceLoader.GetCachedString(2155));
			list.Add(ResourceLoader.GetCachedString(12619), ResourceLoader.GetCachedString(9593));
			list.Add(ResourceLoader.GetCachedString(10377), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(10322), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(10309), ResourceLoader.GetCachedString(10686));
			list.Add(ResourceLoader.GetCachedString(10667), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(10546), ResourceLoader.GetCachedString(10686));
			list.Add(ResourceLoader.GetCachedString(10542), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(10500), ResourceLoader.GetCachedString(10612));
			list.Add(ResourceLoader.GetCachedString(21128), ResourceLoader.GetCachedString(10612));
			list.Add(ResourceLoader.GetCachedString(21116), ResourceLoader.GetCachedString(21099));
			// Value id 21435 is shared by this entry, the next one, and three entries further down
			// the list.
			list.Add(ResourceLoader.GetCachedString(21061), ResourceLoader.GetCachedString(21435));
			list.Add(ResourceLoader.GetCachedString(21382), ResourceLoader.GetCachedString(21435));
			list.Add(ResourceLoader.GetCachedString(21488), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(21472), ResourceLoader.GetCachedString(21482));
			list.Add(ResourceLoader.GetCachedString(21450), ResourceLoader.GetCachedString(21482));
			list.Add(ResourceLoader.GetCachedString(21281), ResourceLoader.GetCachedString(21269));
			list.Add(ResourceLoader.GetCachedString(23514), ResourceLoader.GetCachedString(23364));
			list.Add(ResourceLoader.GetCachedString(17857), ResourceLoader.GetCachedString(17870));
			list.Add(ResourceLoader.GetCachedString(17712), ResourceLoader.GetCachedString(17686));
			list.Add(ResourceLoader.GetCachedString(17690), ResourceLoader.GetCachedString(17781));
			list.Add(ResourceLoader.GetCachedString(17770), ResourceLoader.GetCachedString(17752));
			list.Add(ResourceLoader.GetCachedString(18109), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(18083), ResourceLoader.GetCachedString(18065));
			list.Add(ResourceLoader.GetCachedString(18170), ResourceLoader.GetCachedString(20212));
			list.Add(ResourceLoader.GetCachedString(20372), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(20269), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(20224), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(20349), ResourceLoader.GetCachedString(20328));
			list.Add(ResourceLoader.GetCachedString(18617), ResourceLoader.GetCachedString(52931));
			list.Add(ResourceLoader.GetCachedString(18576), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(18683), ResourceLoader.GetCachedString(18665));
			list.Add(ResourceLoader.GetCachedString(18536), ResourceLoader.GetCachedString(18927));
			list.Add(ResourceLoader.GetCachedString(18729), ResourceLoader.GetCachedString(64362));
			list.Add(ResourceLoader.GetCachedString(19123), ResourceLoader.GetCachedString(64362));
			list.Add(ResourceLoader.GetCachedString(19116), ResourceLoader.GetCachedString(19075));
			list.Add(ResourceLoader.GetCachedString(19142), ResourceLoader.GetCachedString(19075));
			list.Add(ResourceLoader.GetCachedString(18956), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(19053), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(19027), ResourceLoader.GetCachedString(19378));
			list.Add(ResourceLoader.GetCachedString(29977), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(24944), ResourceLoader.GetCachedString(24929));
			// Value id 21099 recurs across this stretch and later in the list; each of those
			// extensions resolves to that one string.
			list.Add(ResourceLoader.GetCachedString(24908), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(25473), ResourceLoader.GetCachedString(25591));
			list.Add(ResourceLoader.GetCachedString(25552), ResourceLoader.GetCachedString(25541));
			list.Add(ResourceLoader.GetCachedString(25407), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(25384), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(25375), ResourceLoader.GetCachedString(25457));
			list.Add(ResourceLoader.GetCachedString(25434), ResourceLoader.GetCachedString(25417));
			list.Add(ResourceLoader.GetCachedString(27809), ResourceLoader.GetCachedString(25417));
			list.Add(ResourceLoader.GetCachedString(27806), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(27786), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(27880), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(27847), ResourceLoader.GetCachedString(27692));
			list.Add(ResourceLoader.GetCachedString(104365), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(104349), ResourceLoader.GetCachedString(104322));
			list.Add(ResourceLoader.GetCachedString(104421), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(104419), ResourceLoader.GetCachedString(25591));
			list.Add(ResourceLoader.GetCachedString(102419), ResourceLoader.GetCachedString(102520));
			list.Add(ResourceLoader.GetCachedString(102469), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(105861), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(105974), ResourceLoader.GetCachedString(21435));
			list.Add(ResourceLoader.GetCachedString(106164), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(106145), ResourceLoader.GetCachedString(10612));
			list.Add(ResourceLoader.GetCachedString(106112), ResourceLoader.GetCachedString(106228));
			list.Add(ResourceLoader.GetCachedString(106206), ResourceLoader.GetCachedString(106203));
			list.Add(ResourceLoader.GetCachedString(106038), ResourceLoader.GetCachedString(106021));
			list.Add(ResourceLoader.GetCachedString(104733), ResourceLoader.GetCachedString(51914));
			list.Add(ResourceLoader.GetCachedString(104776), ResourceLoader.GetCachedString(64362));
			list.Add(ResourceLoader.GetCachedString(105151), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(105111), ResourceLoader.GetCachedString(105102));
			list.Add(ResourceLoader.GetCachedString(105020), ResourceLoader.GetCachedString(104998));
			list.Add(ResourceLoader.GetCachedString(104963), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(105046), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(105031), ResourceLoader.GetCachedString(105379));
			list.Add(ResourceLoader.GetCachedString(105453), ResourceLoader.GetCachedString(105412));
			list.Add(ResourceLoader.GetCachedString(105266), ResourceLoader.GetCachedString(105279));
			// This entry and the five below share value id 105228, so six extensions in a row give
			// one result. The entry after them returns the string for 51552 instead.
			list.Add(ResourceLoader.GetCachedString(105223), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105336), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105318), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105326), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105302), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105310), ResourceLoader.GetCachedString(105228));
			list.Add(ResourceLoader.GetCachedString(105287), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(99508), ResourceLoader.GetCachedString(99506));
			list.Add(ResourceLoader.GetCachedString(99480), ResourceLoader.GetCachedString(99461));
			list.Add(ResourceLoader.GetCachedString(99568), ResourceLoader.GetCachedString(99581));
			list.Add(ResourceLoader.GetCachedString(99562), ResourceLoader.GetCachedString(99543));
			list.Add(ResourceLoader.GetCachedString(99376), ResourceLoader.GetCachedString(99389));
			list.Add(ResourceLoader.GetCachedString(99348), ResourceLoader.GetCachedString(99389));
			list.Add(ResourceLoader.GetCachedString(99345), ResourceLoader.GetCachedString(99358));
			list.Add(ResourceLoader.GetCachedString(99438), ResourceLoader.GetCachedString(99396));
			list.Add(ResourceLoader.GetCachedString(99739), ResourceLoader.GetCachedString(99808));
			list.Add(ResourceLoader.GetCachedString(99642), ResourceLoader.GetCachedString(99604));
			list.Add(ResourceLoader.GetCachedString(99586), ResourceLoader.GetCachedString(99599));
			list.Add(ResourceLoader.GetCachedString(99698), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(99711), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(99684), ResourceLoader.GetCachedString(99681));
			list.Add(ResourceLoader.GetCachedString(99665), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(99678), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(99675), ResourceLoader.GetCachedString(99581));
			list.Add(ResourceLoader.GetCachedString(99648), ResourceLoader.GetCachedString(99661));
			list.Add(ResourceLoader.GetCachedString(100006), ResourceLoader.GetCachedString(99599));
			list.Add(ResourceLoader.GetCachedString(100003), ResourceLoader.GetCachedString(99599));
			list.Add(ResourceLoader.GetCachedString(100009), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99985), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99995), ResourceLoader.GetCachedString(99968));
			list.Add(ResourceLoader.GetCachedString(100091), ResourceLoader.GetCachedString(100064));
			// This entry and the four below share value id 100049, so five consecutive extensions
			// resolve to one string.
			list.Add(ResourceLoader.GetCachedString(100052), ResourceLoader.GetCachedString(100049));
			list.Add(ResourceLoader.GetCachedString(100047), ResourceLoader.GetCachedString(100049));
			list.Add(ResourceLoader.GetCachedString(99892), ResourceLoader.GetCachedString(100049));
			list.Add(ResourceLoader.GetCachedString(99889), ResourceLoader.GetCachedString(100049));
			list.Add(ResourceLoader.GetCachedString(99902), ResourceLoader.GetCachedString(100049));
			list.Add(ResourceLoader.GetCachedString(99899), ResourceLoader.GetCachedString(99872));
			list.Add(ResourceLoader.GetCachedString(99882), ResourceLoader.GetCachedString(99863));
			list.Add(ResourceLoader.GetCachedString(99855), ResourceLoader.GetCachedString(17752));
			list.Add(ResourceLoader.GetCachedString(99956), ResourceLoader.GetCachedString(17752));
			list.Add(ResourceLoader.GetCachedString(99954), ResourceLoader.GetCachedString(99872));
			// Value id 99940 appears here and in four later entries, none of them adjacent.
			list.Add(ResourceLoader.GetCachedString(99967), ResourceLoader.GetCachedString(99940));
			list.Add(ResourceLoader.GetCachedString(99930), ResourceLoader.GetCachedString(99904));
			list.Add(ResourceLoader.GetCachedString(100255), ResourceLoader.GetCachedString(100229));
			list.Add(ResourceLoader.GetCachedString(100291), ResourceLoader.GetCachedString(99940));
			list.Add(ResourceLoader.GetCachedString(100296), ResourceLoader.GetCachedString(100150));
			list.Add(ResourceLoader.GetCachedString(100098), ResourceLoader.GetCachedString(100111));
			list.Add(ResourceLoader.GetCachedString(100199), ResourceLoader.GetCachedString(99940));
			list.Add(ResourceLoader.GetCachedString(100204), ResourceLoader.GetCachedString(100202));
			list.Add(ResourceLoader.GetCachedString(98466), ResourceLoader.GetCachedString(98472));
			list.Add(ResourceLoader.GetCachedString(98519), ResourceLoader.GetCachedString(99940));
			list.Add(ResourceLoader.GetCachedString(98524), ResourceLoader.GetCachedString(98522));
			list.Add(ResourceLoader.GetCachedString(98333), ResourceLoader.GetCachedString(98331));
			list.Add(ResourceLoader.GetCachedString(98381), ResourceLoader.GetCachedString(98378));
			list.Add(ResourceLoader.GetCachedString(98721), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98734), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98731), ResourceLoader.GetCachedString(51319));
			list.Add(ResourceLoader.GetCachedString(98711), ResourceLoader.GetCachedString(98717));
			list.Add(ResourceLoader.GetCachedString(98804), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98801), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(98808), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98789), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98786), ResourceLoader.GetCachedString(98631));
			list.Add(ResourceLoader.GetCachedString(98976), ResourceLoader.GetCachedString(99940));
			// The next few pairs of entries each share a value id: 99058 here, then 99039, then
			// 98843.
			list.Add(ResourceLoader.GetCachedString(98967), ResourceLoader.GetCachedString(99058));
			list.Add(ResourceLoader.GetCachedString(99048), ResourceLoader.GetCachedString(99058));
			list.Add(ResourceLoader.GetCachedString(99030), ResourceLoader.GetCachedString(25591));
			list.Add(ResourceLoader.GetCachedString(99026), ResourceLoader.GetCachedString(99039));
			list.Add(ResourceLoader.GetCachedString(99017), ResourceLoader.GetCachedString(99039));
			list.Add(ResourceLoader.GetCachedString(98871), ResourceLoader.GetCachedString(98876));
			list.Add(ResourceLoader.GetCachedString(98834), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98847), ResourceLoader.GetCachedString(98843));
			list.Add(ResourceLoader.GetCachedString(98928), ResourceLoader.GetCachedString(98843));
			list.Add(ResourceLoader.GetCachedString(98941), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(98938), ResourceLoader.GetCachedString(98919));
			list.Add(ResourceLoader.GetCachedString(98898), ResourceLoader.GetCachedString(98911));
			list.Add(ResourceLoader.GetCachedString(99252), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99248), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99261), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99258), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(99232), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(99246), ResourceLoader.GetCachedString(99242));
			list.Add(ResourceLoader.GetCachedString(99201), ResourceLoader.GetCachedString(99214));
			list.Add(ResourceLoader.GetCachedString(99314), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(99327), ResourceLoader.GetCachedString(99323));
			list.Add(ResourceLoader.GetCachedString(99288), ResourceLoader.GetCachedString(19075));
			list.Add(ResourceLoader.GetCachedString(99269), ResourceLoader.GetCachedString(99266));
			list.Add(ResourceLoader.GetCachedString(99118), ResourceLoader.GetCachedString(99092));
			list.Add(ResourceLoader.GetCachedString(99072), ResourceLoader.GetCachedString(99085));
			list.Add(ResourceLoader.GetCachedString(99169), ResourceLoader.GetCachedString(99182));
			list.Add(ResourceLoader.GetCachedString(99164), ResourceLoader.GetCachedString(99161));
			list.Add(ResourceLoader.GetCachedString(99145), ResourceLoader.GetCachedString(101558));
			list.Add(ResourceLoader.GetCachedString(101540), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101549), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(101544), ResourceLoader.GetCachedString(101532));
			list.Add(ResourceLoader.GetCachedString(101628), ResourceLoader.GetCachedString(101625));
			list.Add(ResourceLoader.GetCachedString(101586), ResourceLoader.GetCachedString(101599));
			list.Add(ResourceLoader.GetCachedString(101582), ResourceLoader.GetCachedString(101579));
			list.Add(ResourceLoader.GetCachedString(101439), ResourceLoader.GetCachedString(101412));
			list.Add(ResourceLoader.GetCachedString(101396), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(101393), ResourceLoader.GetCachedString(101389));
			list.Add(ResourceLoader.GetCachedString(101462), ResourceLoader.GetCachedString(101470));
			list.Add(ResourceLoader.GetCachedString(101817), ResourceLoader.GetCachedString(101793));
			list.Add(ResourceLoader.GetCachedString(101769), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101875), ResourceLoader.GetCachedString(101882));
			list.Add(ResourceLoader.GetCachedString(101846), ResourceLoader.GetCachedString(101852));
			list.Add(ResourceLoader.GetCachedString(101830), ResourceLoader.GetCachedString(101826));
			list.Add(ResourceLoader.GetCachedString(101683), ResourceLoader.GetCachedString(101689));
			list.Add(ResourceLoader.GetCachedString(101652), ResourceLoader.GetCachedString(1112));
			list.Add(ResourceLoader.GetCachedString(101651), ResourceLoader.GetCachedString(101656));
			list.Add(ResourceLoader.GetCachedString(101750), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101759), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101733), ResourceLoader.GetCachedString(101731));
			list.Add(ResourceLoader.GetCachedString(102079), ResourceLoader.GetCachedString(102053));
			list.Add(ResourceLoader.GetCachedString(102112), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(102086), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(102083), ResourceLoader.GetCachedString(101942));
			// Value id 101908 is used here and by two entries just below, with one unrelated entry
			// between them.
			list.Add(ResourceLoader.GetCachedString(101935), ResourceLoader.GetCachedString(101908));
			list.Add(ResourceLoader.GetCachedString(101912), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(101893), ResourceLoader.GetCachedString(101908));
			list.Add(ResourceLoader.GetCachedString(101890), ResourceLoader.GetCachedString(101908));
			list.Add(ResourceLoader.GetCachedString(101903), ResourceLoader.GetCachedString(63206));
			list.Add(ResourceLoader.GetCachedString(102004), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(102013), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(102010), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(101991), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(101996), ResourceLoader.GetCachedString(99543));
			list.Add(ResourceLoader.GetCachedString(101993), ResourceLoader.GetCachedString(101974));
			list.Add(ResourceLoader.GetCachedString(101967), ResourceLoader.GetCachedString(102324));
			list.Add(ResourceLoader.GetCachedString(102318), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(102315), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(102275), ResourceLoader.GetCachedString(102280));
			list.Add(ResourceLoader.GetCachedString(102371), ResourceLoader.GetCachedString(102376));
			list.Add(ResourceLoader.GetCachedString(102345), ResourceLoader.GetCachedString(102198));
			list.Add(ResourceLoader.GetCachedString(102185), ResourceLoader.GetCachedString(102162));
			list.Add(ResourceLoader.GetCachedString(102152), ResourceLoader.GetCachedString(102256));
			list.Add(ResourceLoader.GetCachedString(102253), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(102250), ResourceLoader.GetCachedString(18927));
			list.Add(ResourceLoader.GetCachedString(102231), ResourceLoader.GetCachedString(99092));
			list.Add(ResourceLoader.GetCachedString(102226), ResourceLoader.GetCachedString(102239));
			list.Add(ResourceLoader.GetCachedString(102217), ResourceLoader.GetCachedString(100534));
			list.Add(ResourceLoader.GetCachedString(100512), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(100503), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(100485), ResourceLoader.GetCachedString(100482));
			// This entry and the next share value id 100602. A little further down, another pair
			// shares 100366.
			list.Add(ResourceLoader.GetCachedString(100604), ResourceLoader.GetCachedString(100602));
			list.Add(ResourceLoader.GetCachedString(100560), ResourceLoader.GetCachedString(100602));
			list.Add(ResourceLoader.GetCachedString(100569), ResourceLoader.GetCachedString(100550));
			list.Add(ResourceLoader.GetCachedString(100415), ResourceLoader.GetCachedString(100389));
			list.Add(ResourceLoader.GetCachedString(100356), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(100353), ResourceLoader.GetCachedString(100366));
			list.Add(ResourceLoader.GetCachedString(100465), ResourceLoader.GetCachedString(100366));
			list.Add(ResourceLoader.GetCachedString(100479), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100452), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100449), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(100462), ResourceLoader.GetCachedString(99092));
			list.Add(ResourceLoader.GetCachedString(100458), ResourceLoader.GetCachedString(100439));
			list.Add(ResourceLoader.GetCachedString(100424), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(100789), ResourceLoader.GetCachedString(21435));
			list.Add(ResourceLoader.GetCachedString(100785), ResourceLoader.GetCachedString(100798));
			list.Add(ResourceLoader.GetCachedString(100752), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(100765), ResourceLoader.GetCachedString(21435));
			list.Add(ResourceLoader.GetCachedString(100762), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100743), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(100748), ResourceLoader.GetCachedString(100745));
			list.Add(ResourceLoader.GetCachedString(100851), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100857), ResourceLoader.GetCachedString(100832));
			list.Add(ResourceLoader.GetCachedString(100828), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100824), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100801), ResourceLoader.GetCachedString(21099));
			list.Add(ResourceLoader.GetCachedString(100814), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100662), ResourceLoader.GetCachedString(100659));
			list.Add(ResourceLoader.GetCachedString(100641), ResourceLoader.GetCachedString(100654));
			list.Add(ResourceLoader.GetCachedString(100627), ResourceLoader.GetCachedString(6910));
			list.Add(ResourceLoader.GetCachedString(100635), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100608), ResourceLoader.GetCachedString(6910));
			list.Add(ResourceLoader.GetCachedString(100617), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100722), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100735), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100711), ResourceLoader.GetCachedString(100716));
			list.Add(ResourceLoader.GetCachedString(100684), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(100681), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101052), ResourceLoader.GetCachedString(51345));
			// Value id 101031 first appears here and is used by five later entries, three of them
			// consecutive.
			list.Add(ResourceLoader.GetCachedString(101050), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(101021), ResourceLoader.GetCachedString(101018));
			list.Add(ResourceLoader.GetCachedString(101109), ResourceLoader.GetCachedString(101107));
			list.Add(ResourceLoader.GetCachedString(101100), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(101074), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(101056), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101071), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100919), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(100924), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100923), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(100911), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(100887), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(100892), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(100864), ResourceLoader.GetCachedString(100878));
			list.Add(ResourceLoader.GetCachedString(100964), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(100961), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(100974), ResourceLoader.GetCachedString(101031));
			list.Add(ResourceLoader.GetCachedString(100971), ResourceLoader.GetCachedString(100944));
			list.Add(ResourceLoader.GetCachedString(100954), ResourceLoader.GetCachedString(100944));
			list.Add(ResourceLoader.GetCachedString(100928), ResourceLoader.GetCachedString(100941));
			list.Add(ResourceLoader.GetCachedString(101308), ResourceLoader.GetCachedString(65422));
			list.Add(ResourceLoader.GetCachedString(101305), ResourceLoader.GetCachedString(101287));
			// Value id 101279 is shared by this entry, the next one, and two more further down.
			list.Add(ResourceLoader.GetCachedString(101266), ResourceLoader.GetCachedString(101279));
			list.Add(ResourceLoader.GetCachedString(101360), ResourceLoader.GetCachedString(101279));
			list.Add(ResourceLoader.GetCachedString(101373), ResourceLoader.GetCachedString(101370));
			list.Add(ResourceLoader.GetCachedString(101333), ResourceLoader.GetCachedString(101337));
			list.Add(ResourceLoader.GetCachedString(101177), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101154), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(101167), ResourceLoader.GetCachedString(65422));
			list.Add(ResourceLoader.GetCachedString(101140), ResourceLoader.GetCachedString(101279));
			list.Add(ResourceLoader.GetCachedString(101137), ResourceLoader.GetCachedString(101151));
			list.Add(ResourceLoader.GetCachedString(101232), ResourceLoader.GetCachedString(101221));
			list.Add(ResourceLoader.GetCachedString(101215), ResourceLoader.GetCachedString(101197));
			list.Add(ResourceLoader.GetCachedString(111776), ResourceLoader.GetCachedString(111788));
			list.Add(ResourceLoader.GetCachedString(111762), ResourceLoader.GetCachedString(111775));
			list.Add(ResourceLoader.GetCachedString(111758), ResourceLoader.GetCachedString(111755));
			list.Add(ResourceLoader.GetCachedString(111840), ResourceLoader.GetCachedString(111853));
			list.Add(ResourceLoader.GetCachedString(111814), ResourceLoader.GetCachedString(111811));
			list.Add(ResourceLoader.GetCachedString(111676), ResourceLoader.GetCachedString(111674));
			list.Add(ResourceLoader.GetCachedString(111635), ResourceLoader.GetCachedString(111641));
			list.Add(ResourceLoader.GetCachedString(111728), ResourceLoader.GetCachedString(111743));
			list.Add(ResourceLoader.GetCachedString(111710), ResourceLoader.GetCachedString(111707));
			list.Add(ResourceLoader.GetCachedString(111690), ResourceLoader.GetCachedString(112055));
			list.Add(ResourceLoader.GetCachedString(112038), ResourceLoader.GetCachedString(112035));
			list.Add(ResourceLoader.GetCachedString(112018), ResourceLoader.GetCachedString(112031));
			list.Add(ResourceLoader.GetCachedString(112116), ResourceLoader.GetCachedString(112113));
			list.Add(ResourceLoader.GetCachedString(112104), ResourceLoader.GetCachedString(101279));
			list.Add(ResourceLoader.GetCachedString(112085), ResourceLoader.GetCachedString(112082));
			list.Add(ResourceLoader.GetCachedString(112072), ResourceLoader.GetCachedString(6864));
			list.Add(ResourceLoader.GetCachedString(111925), ResourceLoader.GetCachedString(6864));
			list.Add(ResourceLoader.GetCachedString(111922), ResourceLoader.GetCachedString(101599));
			list.Add(ResourceLoader.GetCachedString(111935), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(111909), ResourceLoader.GetCachedString(111906));
			list.Add(ResourceLoader.GetCachedString(111889), ResourceLoader.GetCachedString(111900));
			list.Add(ResourceLoader.GetCachedString(111880), ResourceLoader.GetCachedString(6864));
			list.Add(ResourceLoader.GetCachedString(111989), ResourceLoader.GetCachedString(111987));
			list.Add(ResourceLoader.GetCachedString(111976), ResourceLoader.GetCachedString(111957));
			list.Add(ResourceLoader.GetCachedString(111947), ResourceLoader.GetCachedString(112305));
			list.Add(ResourceLoader.GetCachedString(112303), ResourceLoader.GetCachedString(112276));
			list.Add(ResourceLoader.GetCachedString(112260), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(112257), ResourceLoader.GetCachedString(112270));
			list.Add(ResourceLoader.GetCachedString(112356), ResourceLoader.GetCachedString(112270));
			list.Add(ResourceLoader.GetCachedString(112355), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112360), ResourceLoader.GetCachedString(112342));
			// This entry and the five below share value id 102125, which is also used just above
			// and twice more further down.
			list.Add(ResourceLoader.GetCachedString(112165), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112162), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112175), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112148), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112145), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112158), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112155), ResourceLoader.GetCachedString(112129));
			list.Add(ResourceLoader.GetCachedString(112223), ResourceLoader.GetCachedString(112197));
			list.Add(ResourceLoader.GetCachedString(112532), ResourceLoader.GetCachedString(112530));
			list.Add(ResourceLoader.GetCachedString(112604), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112601), ResourceLoader.GetCachedString(112583));
			list.Add(ResourceLoader.GetCachedString(112401), ResourceLoader.GetCachedString(112415));
			list.Add(ResourceLoader.GetCachedString(112452), ResourceLoader.GetCachedString(102125));
			list.Add(ResourceLoader.GetCachedString(112449), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(112462), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(110772), ResourceLoader.GetCachedString(6864));
			list.Add(ResourceLoader.GetCachedString(110769), ResourceLoader.GetCachedString(63155));
			list.Add(ResourceLoader.GetCachedString(110783), ResourceLoader.GetCachedString(110756));
			list.Add(ResourceLoader.GetCachedString(110740), ResourceLoader.GetCachedString(110737));
			list.Add(ResourceLoader.GetCachedString(110832), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(110840), ResourceLoader.GetCachedString(51552));
			// This entry and the three below share value id 51345.
			list.Add(ResourceLoader.GetCachedString(110821), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(110818), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(110831), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(110804), ResourceLoader.GetCachedString(51345));
			list.Add(ResourceLoader.GetCachedString(110802), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(110815), ResourceLoader.GetCachedString(51552));
			list.Add(ResourceLoader.GetCachedString(110788), ResourceLoader.GetCachedString(56622));
			list.Add(ResourceLoader.GetCachedString(110785), ResourceLoader.GetCachedString(110798));
			list.Add(ResourceLoader.GetCachedString(110650), ResourceLoader.GetCachedString(110629));
			list.Add(ResourceLoader.GetCachedString(110620), ResourceLoader.GetCachedString(110617));
			// The field is assigned only after every Add has succeeded, so it never refers to a
			// partly filled table. If an Add throws, this line is not reached and the type fails
			// to initialise instead. On success the table holds one entry per Add call, 559 in
			// all, because a duplicate key throws rather than overwriting.
			dic = list;
		}
		#endregion

		/// <summary>
		/// MIMEタイプを取得
		/// </summary>
		public static string GetMimeType(string fileName)
		{
			// Path.GetExtension returns the text from the last dot of the last path segment, dot
			// included. So "a.b.Abc" gives ".Abc", and TrimStart leaves "Abc". "maps.v2/readme"
			// and "file." both give an empty extension. ".hidden" gives ".hidden", treating the
			// whole name as the extension, and it is looked up as "hidden". fileName must not be
			// null: GetExtension returns null for it, and the TrimStart call would then throw
			// NullReferenceException.
			string extension = Path.GetExtension(fileName).TrimStart('.');
			// Left unassigned because TryGetValue always sets it: to the stored value on a hit,
			// and to null on a miss, which the else branch never reads.
			string mimeType;
			// The match is ordinal and ignores letter case: "JPG" and "jpg" find the same key.
			// An empty extension is looked up as it is, like any other key.
			if (dic.TryGetValue(extension, out mimeType))
			{
				// This is the string stored in the table for the matched key. Strings are
				// immutable, so a caller cannot change the table through it. It can be null only
				// if GetCachedString produced null for that entry's value id.
				return mimeType;
			}
			else
			{
				// This fallback covers every miss: no extension, and any extension that is
				// simply not in the table.
				// A caller cannot tell a miss from an entry whose value is also "text/html",
				// because both return the same string.
				return "text/html";// 不明
			}
		}// GetMimeType()
	}// class
}// namespace
