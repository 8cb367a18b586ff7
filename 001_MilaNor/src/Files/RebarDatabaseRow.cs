/*
 * Turns one split line of the rebar table into a typed record. The first three fields stay
 * strings, the fourth selects the usage type, and the rest are parsed as numbers. Columns 9 to 17
 * hold three hooks in turn (90, 135 and 180 degrees), each stored as angle, bending radius and
 * length. A missing or non-numeric field throws from the constructor, and RebarDatabase relies on
 * that to skip the line.
 */
using System;
namespace MilaNor.Files
{
    public class RebarDatabaseRow
    {
        public RebarDatabaseRow(string[] rowData)
        {
            // Numbers are parsed with the ja-JP culture rather than the current one, so '.' is
            // always the decimal separator, whatever the Windows regional settings are.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            // Fields are read by fixed position, so an array shorter than 18 entries throws
            // IndexOutOfRangeException part-way through filling the object.
            this.Code = rowData[0];
            this.Grade = rowData[1];
            this.Size = rowData[2];
            // Only the exact string "1" gives Main; every other value, including "0" or "2", gives
            // TieOrStirrup. RebarDatabase.GetRebarData compares this value, so it decides which
            // rows a lookup can find.
            this.UsageType = rowData[3] == "1" ? RebarUsageType.Main : RebarUsageType.TieOrStirrup;
            this.NominalDiameter = Convert.ToDouble(rowData[4], ci);
            this.ActualDiameter = Convert.ToDouble(rowData[5], ci);
            this.MinBendingRadius = Convert.ToDouble(rowData[6], ci);
            this.Weight = Convert.ToDouble(rowData[7], ci);
            this.Area = Convert.ToDouble(rowData[8], ci);

            // 90度フック
            _hook90.Angle = Convert.ToDouble(rowData[9], ci);
            _hook90.BendingRadius = Convert.ToDouble(rowData[10], ci);
            _hook90.Length = Convert.ToDouble(rowData[11], ci);

            // 135度フック
            _hook135.Angle = Convert.ToDouble(rowData[12], ci);
            _hook135.BendingRadius = Convert.ToDouble(rowData[13], ci);
            _hook135.Length = Convert.ToDouble(rowData[14], ci);

            // 180度フック
            _hook180.Angle = Convert.ToDouble(rowData[15], ci);
            _hook180.BendingRadius = Convert.ToDouble(rowData[16], ci);
            _hook180.Length = Convert.ToDouble(rowData[17], ci);
        }

        /// <summary>
        /// 鉄筋コード
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 規格
        /// </summary>
        public string Grade
        {
            get { return _grade; }
            set { _grade = value; }
        }

        /// <summary>
        /// サイズ
        /// </summary>
        public string Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// 公称直径
        /// </summary>
        public double NominalDiameter
        {
            get { return _nominalDiameter; }
            set { _nominalDiameter = value; }
        }

        /// <summary>
        /// 実直径
        /// </summary>
        public double ActualDiameter
        {
            get { return _actualDiameter; }
            set { _actualDiameter = value; }
        }

        /// <summary>
        /// 最小曲げ内半径
        /// </summary>
        public double MinBendingRadius
        {
            get { return _minBendR; }
            set { _minBendR = value; }
        }

        /// <summary>
        /// 質量
        /// </summary>
        public double Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// 断面積
        /// </summary>
        public double Area
        {
            get { return _area; }
            set { _area = value; }
        }

        /// <summary>
        /// 90度フック
        /// </summary>
        public HookData Hook90
        {
            get { return _hook90; }
            set { _hook90 = value; }
        }

        /// <summary>
        /// 135度フック
        /// </summary>
        public HookData Hook135
        {
            get { return _hook135; }
            set { _hook135 = value; }
        }

        /// <summary>
        /// 180度フック
        /// </summary>
        public HookData Hook180
        {
            get { return _hook180; }
            set { _hook180 = value; }
        }

        /// <summary>
        /// This property holds the value derived from column 3 in the constructor, and it is the
        /// third key used by RebarDatabase lookups.
        /// </summary>
        public RebarUsageType UsageType
        {
            get { return _usageType; }
            set { _usageType = value; }
        }

        #region Private Members
        private string _code;
        private string _grade;
        private string _size;
        private double _nominalDiameter;
        private double _actualDiameter;
        private double _minBendR;
        private double _weight;
        private double _area;

        private HookData _hook90;
        private HookData _hook135;
        private HookData _hook180;
        private RebarUsageType _usageType;
        #endregion
    }
}
