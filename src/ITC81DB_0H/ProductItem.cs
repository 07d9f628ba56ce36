/*
 * Holds one product's settings: number, name, lot number, and under, pass, over and tare limits
 * stored as strings with integer views. It keeps two derived results in step with those limits.
 * Setting UnderRange or OverRange recomputes the progress-bar bounds, and setting any of the three
 * limits recomputes the nine widths and eight boundaries of the normal-distribution collections.
 * Each recalculation returns early while a limit it needs is still null, so results appear only
 * once all the limits it uses are set. Initialization creates both collections before it assigns
 * any limit, because the recalculation writes into them by index.
 */
using System.Collections.ObjectModel;

namespace ITC81DB_0H
{
    /// <summary>
    /// ProductͺAݨ«ϋuZbg(1`1024)έθeLZbg.
    /// R~jPScZb^[i[]Ώ·XC`Fbf[^oΝΚu±·(A[3s,9s EO]lύX,`xeLXgΜΪ,1FSMl).
    /// </summary>
    public class ProductItem
    {
        /// <summary>
        /// zενΤ.
        /// </summary>
        private int m_Number;
        /// <summary>
        /// iΌ.
        /// </summary>
        private string m_Name;
        /// <summary>
        /// bgΤ.
        /// </summary>
        private string m_LotNo;
        /// <summary>
        /// σlΝ.
        /// </summary>
        private string m_UnderRange;
        /// <summary>
        /// pX.
        /// </summary>
        private string m_PassRange;
        /// <summary>
        /// σlΚ.
        /// </summary>
        private string m_OverRange;
        /// <summary>
        /// flOσlΝ.
        /// </summary>
        private string m_TareRange;

        /// <summary>
        /// v­Xo[Ε‘l.
        /// </summary>
        private int m_ProgressBarMaximum;
        /// <summary>
        /// v­Xo[ΕΜl.
        /// </summary>
        private int m_ProgressBarMinimum;
        /// <summary>
        /// XhcΜnΙΜu«Μͺz^Ycθ
        /// </summary>
        private Collection<int> m_CollectionNormalDistributionRange;
        /// <summary>
        /// XhcΜnΙΜνιvZ
        /// </summary>
        private Collection<int> m_CollectionNormalDistributionViewRange;
        public ProductItem()
        {
            Initialization();
        }

        #region vpeBύX

        /// <summary>
        /// [No]lζΎEέθ.
        /// </summary>
        public int Number
        {
            get { return m_Number; }
            set { m_Number = value; }
        }

        /// <summary>
        /// [iΌ]lζΎEέθ.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// [bgΤ]lζΎEέθ.
        /// </summary>
        public string LotNo
        {
            get { return m_LotNo; }
            set { m_LotNo = value; }
        }

        /// <summary>
        /// [σlΝ]lζΎEέθ.
        /// </summary>
        public string UnderRange
        {
            get { return m_UnderRange; }
            set
            {
                m_UnderRange = value;
                // Only UnderRange and OverRange feed the progress-bar bounds, which is why the
                // PassRange setter skips this call but still reruns the distribution calculation.
                ProgressBarLevelRescale();
                NormalDistributionRangeCalculation();
            }
        }

        /// <summary>
        /// [pX]lζΎEέθ.
        /// </summary>
        public string PassRange
        {
            get { return m_PassRange; }
            set
            {
                m_PassRange = value;
                NormalDistributionRangeCalculation();
            }
        }

        /// <summary>
        /// [σlΚ]lζΎEέθ.
        /// </summary>
        public string OverRange
        {
            get { return m_OverRange; }
            set
            {
                m_OverRange = value;
                ProgressBarLevelRescale();
                NormalDistributionRangeCalculation();
            }
        }

        /// <summary>
        /// [flOσlΝ]lζΎEέθ.
        /// </summary>
        public string TareRange
        {
            get { return m_TareRange; }
            set { m_TareRange = value; }
        }

        /// <summary>
        /// [σΚΈΎσlΝ]lζΎ.
        /// </summary>
        public int OverRangeDeviation
        {
            // With the defaults this is 3000 - 2000 = 1000; if a limit is null, its Int view
            // supplies -1 and that -1 goes into the subtraction.
            get { return OverRangeInt - PassRangeInt; }
        }

        /// <summary>
        /// [σΚΈΎσlΝ]lζΎ.
        /// </summary>
        public int UnderRangeDeviation
        {
            // Negative whenever UnderRange lies below PassRange; the defaults give 1000 - 2000 =
            // -1000.
            get { return UnderRangeInt - PassRangeInt; }
        }

        /// <summary>
        /// [σlΝ(Int^)]lζΎp.
        /// </summary>
        public int UnderRangeInt
        {
            get 
            {
                // -1 marks an unset limit, and NormalDistributionRangeCalculation tests for it, so
                // a stored "-1" is treated the same as null; non-numeric text makes int.Parse
                // throw FormatException here rather than in the setter.
                if (UnderRange == null)
                    return -1;
                return int.Parse(UnderRange); 
            }
        }

        /// <summary>
        /// [pX(Int^)]lζΎp.
        /// </summary>
        public int PassRangeInt
        {
            get 
            {
                if (PassRange == null)
                    return -1;
                return int.Parse(PassRange); 
            }
        }

        /// <summary>
        /// [σlΚ(Int^)]lζΎp.
        /// </summary>
        public int OverRangeInt
        {
            get 
            {
                if (OverRange == null)
                    return -1;
                return int.Parse(OverRange);
            }
        }

        /// <summary>
        /// [flOσlΝ(Int^)]lζΎp.
        /// </summary>
        public int TareRangeInt
        {
            // Unlike the other three Int views, this one has no null check; Initialization stores
            // "0", so it parses until a caller writes something else.
            get { return int.Parse(TareRange); }
        }

        ///<summary>
        /// v­Xo[Ε(2J¦Ιΰέθ)l
        /// </summary>
        public int ProgressBarMaximum
        {
            // Only Initialization and ProgressBarLevelRescale change these bounds, because the
            // setters are private.
            get{return m_ProgressBarMaximum;}
            private set{m_ProgressBarMaximum=value;}
        }

        ///<summary>
        ///v­Xo[ΕΜl
        ///</summary>
        public int ProgressBarMinimum
        {
            get{return m_ProgressBarMinimum;}
            private set{m_ProgressBarMinimum=value;}
        }

        /// <summary>
        /// XhcΜu«Μ[NΆ¬Φp
        /// </summary>
        public Collection<int> CollectionNormalDistributionRange
        {
            // The setter is private, but the getter hands out the live collection, so a caller
            // that edits its items changes the stored values until the next recalculation
            // overwrites them.
            get { return m_CollectionNormalDistributionRange; }
            private set { m_CollectionNormalDistributionRange = value; }
        }
        /// <summary>
        /// XhcΜu«Μ[NΆ¬vZΜ\¦αregrvΎκ»(3,6,9)
        /// </summary>
        public Collection<int> CollectionNormalDistributionViewRange
        {
            get { return m_CollectionNormalDistributionViewRange; }
            private set { m_CollectionNormalDistributionViewRange = value; }
        }
        #endregion


        #region Β½Θ\bh

        /// <summary>
        /// [ϊ»].
        /// </summary>
        public void Initialization()
        {
            // Both lists must exist with 8 and 9 zero entries before the limit setters below run,
            // because the calculation assigns indexes 0-7 and 0-8 and would throw on an empty
            // list.
            CollectionNormalDistributionRange = new Collection<int>();
            CollectionNormalDistributionRange.Clear();
            // σlΝ,σlΝ+dlƎg,σlΝ+2dlΖ[g,σlΝ+3dlΖ[g,pX,pX-3d,pX-6d,pX-9d
            for (int i = 0; i < 8; i++)
            {
                CollectionNormalDistributionRange.Add(0);
            }

            CollectionNormalDistributionViewRange = new Collection<int>();
            CollectionNormalDistributionViewRange.Clear();
            // pX+9dlƎg,pX+6dlƎg,pX+3d,pX+d,pX,pX-d,pX-3d,pX-6d,pX-9d
            for (int i = 0; i < 9; i++)
            {
                CollectionNormalDistributionViewRange.Add(0);
            }

            Number = 1;
            Name = "Product 1";
            LotNo = "Lot 1";
            // On a fresh object, the PassRange and UnderRange setters return early because another
            // limit is still null; only the OverRange setter completes both calculations, giving
            // bounds -1000..5000 and nBlock 200.
            PassRange = "2000";
            UnderRange = "1000";
            OverRange = "3000";
            TareRange = "0";
            // This overwrites the -1000 just computed from Under 1000 and Over 3000, so a new
            // product starts at 0..5000; the next Under or Over change recomputes both bounds
            // again.
            ProgressBarMinimum = 0;
            ProgressBarMaximum = 5000;
        }

        /// <summary>
        /// PXItemSettingXC[(3) gpAprogressBarZbVΜ»(170924)
        /// CSFgXep―Μ¦
        /// </summary>
        private void ProgressBarLevelRescale()
        {
            // If either limit is null, the method leaves both bounds as they were.
            if (OverRange == null || UnderRange == null)
                return;

            int nPprogressBarMinimum;
            int nPprogressBarMaximum;
            int nOver = int.Parse(OverRange);
            int nUnder = int.Parse(UnderRange);
            int nBase;

            // Widens the range by the Under-to-Over span on each side: Under 1000 and Over 3000
            // give a span of 2000, so the minimum is -1000 and the maximum is 5000.
            nBase = nOver - nUnder;
            nPprogressBarMinimum = nUnder - nBase;
            nPprogressBarMaximum = nOver + nBase;

            ProgressBarMaximum = nPprogressBarMaximum;
            ProgressBarMinimum = nPprogressBarMinimum;
        }

        /// <summary>
        /// XhcΜνιvZIΙΔ8s²(nCRtHXwfBOv)
        /// </summary>
        private void NormalDistributionRangeCalculation()
        {
            int nUp = 0, nDown = 0, nRangeMargin;
            int nAbs = 0, nBlock;

            // Luπθ
            if (OverRangeInt == -1 || PassRangeInt == -1 || UnderRangeInt == -1)
                return;

            // Uses the larger distance from PassRange to either limit, so both halves of the chart
            // share one scale; the defaults give 1000 each way.
            nUp = OverRangeInt - PassRangeInt;
            nDown = PassRangeInt - UnderRangeInt;

            if(nUp > nDown)
                nAbs = nUp;
            else
                nAbs = nDown;

            // Splits that distance into five blocks; a distance under 5 divides to 0, so the block
            // falls back to the whole distance (3 stays 3), and a distance of 0 leaves every width
            // 0 and every boundary PassRange + 1.
            nBlock = nAbs / 5;
            if (nBlock == 0)
                nBlock = nAbs;

            // The widths mirror around index 4, which is fixed at 0; nBlock 200 gives 2400, 1800,
            // 1200, 600, 0, 600, 1200, 1800, 2400.
            CollectionNormalDistributionViewRange[0] = nBlock * 12;
            CollectionNormalDistributionViewRange[1] = nBlock * 9;
            CollectionNormalDistributionViewRange[2] = nBlock * 6;
            CollectionNormalDistributionViewRange[3] = nBlock * 3;
            CollectionNormalDistributionViewRange[4] = 0;
            CollectionNormalDistributionViewRange[5] = nBlock * 3;
            CollectionNormalDistributionViewRange[6] = nBlock * 6;
            CollectionNormalDistributionViewRange[7] = nBlock * 9;
            CollectionNormalDistributionViewRange[8] = nBlock * 12;

            // The boundaries descend from PassRange plus nine blocks to PassRange minus nine
            // blocks, each offset by +1; the defaults give 3801, 3201, 2601, 2201, 1801, 1401,
            // 801, 201.
            CollectionNormalDistributionRange[0] = PassRangeInt + (nBlock * 9) + 1;
            CollectionNormalDistributionRange[1] = PassRangeInt + (nBlock * 6) + 1;
            CollectionNormalDistributionRange[2] = PassRangeInt + (nBlock * 3) + 1;
            CollectionNormalDistributionRange[3] = PassRangeInt + nBlock + 1;
            CollectionNormalDistributionRange[4] = PassRangeInt - nBlock + 1;
            CollectionNormalDistributionRange[5] = PassRangeInt - (nBlock * 3) + 1;
            CollectionNormalDistributionRange[6] = PassRangeInt - (nBlock * 6) + 1;
            CollectionNormalDistributionRange[7] = PassRangeInt - (nBlock * 9) + 1;
        }

        #endregion
    }
}
