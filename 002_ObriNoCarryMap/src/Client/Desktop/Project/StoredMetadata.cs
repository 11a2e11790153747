/*
 * Describes the XML layout of a stored map's metadata and of its print options, with serializer
 * attributes naming each element, wrapper array and attribute. Compatibility, History and Previews
 * are written as wrapper elements around one child per item: Platform, Event and, since Previews
 * sets no item name, the default Preview type name. Descriptions has XmlElement on an array, so
 * each entry becomes a sibling Description element with no wrapper; it is also named description
 * for data-contract serialization. The three extents and each preview's Extent share ExtentInfo,
 * and StoredPrintOptions stores orientation, print range and paper kind as plain elements.
 */
namespace ObriNo.CarryMap.Client.Desktop.Project {
    using ObriNo.CarryMap.Client.Desktop.ViewModels;
    using ObriNo.CarryMap.Engine.Common;
    using ObriNo.CarryMap.Engine.Common.Attributes;
    using ObriNo.CarryMap.Engine.Metadata;
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;

    /// <summary>
    /// 保存された地図のメタデータ
    /// </summary>
    [NotObfuscated]
    public class StoredMetadata {
        /// <summary>
        /// バージョンの互換情報
        /// </summary>
        [System.Xml.Serialization.XmlArray("Compatibility")]
        [System.Xml.Serialization.XmlArrayItem("Platform")]
        public List<PlatformCompatibility> Compatibility { get; set; }

        /// <summary>
        /// 地図の概要
        /// </summary>
        [System.Xml.Serialization.XmlElement("Description")]
        [System.Runtime.Serialization.DataMember(Name = "description")]
        public LocalizedDescription[] Descriptions { get; set; }

        /// <summary>
        /// 地図の概要
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public LocalizedDescription Description {
            // Computed on each read and has no setter, so the chosen description can only be
            // changed by editing the Descriptions array. XmlIgnore keeps it out of the XML, where
            // the Description element name already belongs to the Descriptions entries.
            get {
                // Choosing among the localized entries is left wholly to
                // DataUtil.GetLocalizedValue, including what is returned when Descriptions is null
                // or empty.
                return DataUtil.GetLocalizedValue(this.Descriptions);
            }
        }

        /// <summary>
        /// 履歴イベント
        /// </summary>
        [System.Xml.Serialization.XmlArray("History")]
        [System.Xml.Serialization.XmlArrayItem("Event")]
        public List<HistoryEvent> HistoryEvents { get; set; }

        /// <summary>
        /// 地図全体の座標範囲
        /// </summary>
        [System.Xml.Serialization.XmlElement("FullExtent")]
        public ExtentInfo FullExtent { get; set; }

        /// <summary>
        /// 地図の初期表示座標範囲
        /// </summary>
        [System.Xml.Serialization.XmlElement("InitialExtent")]
        public ExtentInfo InitialExtent { get; set; }

        /// <summary>
        /// 地図の現在座標範囲
        /// </summary>
        [System.Xml.Serialization.XmlElement("CurrentExtent")]
        public ExtentInfo CurrentExtent { get; set; }

        /// <summary>
        /// 地図のプレビュー
        /// </summary>
        [System.Xml.Serialization.XmlArray("Previews")]
        public List<Preview> Previews { get; set; }

        /// <summary>
        /// プラットフォームごとの互換情報クラス
        /// </summary>
        [NotObfuscated]
        public class PlatformCompatibility {
            /// <summary>
            /// プラットフォームID
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("id")]
            public string PlatformId { get; set; }

            /// <summary>
            /// この地図を使用するのに必要な最小クライアントバージョン
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("minClientVersion")]
            public string MinClientVersion { get; set; }
        }

        /// <summary>
        /// 履歴イベントクラス
        /// </summary>
        [NotObfuscated]
        public class HistoryEvent {
            /// <summary>
            /// イベントの種別
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("type")]
            public EventType Type { get; set; }

            /// <summary>
            /// イベントが発生した日時
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("date")]
            public DateTime Date { get; set; }

            /// <summary>
            /// イベントを発生させたプラットフォームID
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("platformId")]
            public Platform PlatformId { get; set; }

            /// <summary>
            /// ユーザ名
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("userId")]
            public string UserName { get; set; }

            /// <summary>
            /// イベントに伴う付加情報
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("eventData")]
            public string EventData { get; set; }

            /// <summary>
            /// イベントに関する付加情報
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("appInfo")]
            public string ApplicationInfo { get; set; }
        }

        /// <summary>
        /// プレビュー情報クラス
        /// </summary>
        [NotObfuscated]
        public class Preview {
            /// <summary>
            /// 画像のMimeType
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("mimeType")]
            public string MimeType { get; set; }

            /// <summary>
            /// 画像のファイル名（拡張子なし）
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("name")]
            public string Name { get; set; }

            /// <summary>
            /// 画像データのバイナリID
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("binaryId")]
            public int BinaryId { get; set; }

            /// <summary>
            /// 画像の幅（ピクセル）
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("width")]
            public int Width { get; set; }

            /// <summary>
            /// 画像の高さ（ピクセル）
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("height")]
            public int Height { get; set; }

            /// <summary>
            /// 画像の縮小率
            /// </summary>
            [System.Xml.Serialization.XmlAttribute("sizeType")]
            public ImageSizeType SizeType { get; set; }

            /// <summary>
            /// 現在の座標範囲
            /// </summary>
            [System.Xml.Serialization.XmlElement("Extent")]
            public ExtentInfo Extent { get; set; }
        }
    }

    /// <summary>
    /// 印刷オプション情報クラス
    /// </summary>
    [NotObfuscated]
    public class StoredPrintOptions {
        // 用紙の向き
        [System.Xml.Serialization.XmlElement("Orientation")]
        public System.Windows.Controls.Orientation Orientation { get; set; }

        // 印刷範囲
        [System.Xml.Serialization.XmlElement("PrintOf")]
        public PrintOf PrintOf { get; set; }

        // 用紙サイズ
        [System.Xml.Serialization.XmlElement("PaperKind")]
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }
}
