/*
 * Checkbox handlers for two chart tabs act on each toggle according to the graph type. In pie mode
 * they keep a single-selection flag array, colour the boxes to match, then call TabGraph_View. In
 * other modes they show or hide one series on Chart20 or Chart21. Each box ChkTbNN_kk maps to
 * index kk-1, and that index is used to read the Graph arrays for the box's chart group and its
 * index within the second group. Date_Check validates the From/To range against the file's date
 * span and a 31-day limit, and stores the range and a midnight mark time only on success.
 */
namespace LORVEVEX
{
    #region NameSpace
    using System;
    using System.Linq;
    #endregion

    public partial class FrmGraph
    {
        #region E V E N T

        /// <summary>
        /// Handles box 9 of the Tab20 row, so index 8 is used in every call. The index passed here
        /// must match the box's position in Chk and the entry read from each Graph array, or a
        /// different item is flagged or toggled.
        /// </summary>
        private void ChkTb20_09_CheckedChanged(object sender, EventArgs e)
        {
            // The array is rebuilt on every event in fixed order 01–14, so position i is the box
            // whose flag sits at Btn_Chk[i]. Pie_Chk_Box_BackColor_set indexes both by the same i.
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };

            // Pie mode treats the boxes as a one-of-many selector and redraws the tab. Every other
            // graph type treats them as independent series visibility toggles.
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                // The flags are updated before TabGraph_View runs. Because an array is passed by
                // reference, these writes land in Graph.T20_Btn_Chk itself.
                Pie_Chk_Box_BackColor_set(Chk, 8, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Graph.T20_Btn_Y_Y2[8] picks the chart group: 0 means group 0 with series index
                // 8; any other value means group 1 at index Graph.T20_Btn_Y2_Idx[8].
                DataSet_show_Hide(Chart20, ChkTb20_09, Graph.T20_Btn_Y_Y2[8], 8, Graph.T20_Btn_Y2_Idx[8]);
            }
        }

        private void ChkTb20_10_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 9, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart20, ChkTb20_10, Graph.T20_Btn_Y_Y2[9], 9, Graph.T20_Btn_Y2_Idx[9]);
            }
        }

        private void ChkTb20_11_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 10, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart20, ChkTb20_11, Graph.T20_Btn_Y_Y2[10], 10, Graph.T20_Btn_Y2_Idx[10]);
            }
        }

        private void ChkTb20_12_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 11, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart20, ChkTb20_12, Graph.T20_Btn_Y_Y2[11], 11, Graph.T20_Btn_Y2_Idx[11]);
            }
        }

        private void ChkTb20_13_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 12, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart20, ChkTb20_13, Graph.T20_Btn_Y_Y2[12], 12, Graph.T20_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Last box of the Tab20 row, at index 13. In non-pie mode, Graph.T20_Btn_Y_Y2 and
        /// Graph.T20_Btn_Y2_Idx need at least 14 entries for this lookup to succeed.
        /// </summary>
        private void ChkTb20_14_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb20_01, ChkTb20_02, ChkTb20_03, ChkTb20_04, ChkTb20_05, ChkTb20_06, ChkTb20_07, ChkTb20_08, ChkTb20_09, ChkTb20_10, ChkTb20_11, ChkTb20_12, ChkTb20_13, ChkTb20_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 13, Graph.T20_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart20, ChkTb20_14, Graph.T20_Btn_Y_Y2[13], 13, Graph.T20_Btn_Y2_Idx[13]);
            }
        }

        /// <summary>
        /// The Tab21 handlers repeat the Tab20 pattern against Chart21 and the Graph.T21_* arrays,
        /// starting at index 0 for ChkTb21_01. Using a T20 array here would flag or toggle items of
        /// the other tab.
        /// </summary>
        private void ChkTb21_01_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 0, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                // Example: if Graph.T21_Btn_Y_Y2[0] is 0, series 0 of group 0 is toggled. If it is
                // 1 and Graph.T21_Btn_Y2_Idx[0] is 2, series 2 of group 1 is toggled instead.
                DataSet_show_Hide(Chart21, ChkTb21_01, Graph.T21_Btn_Y_Y2[0], 0, Graph.T21_Btn_Y2_Idx[0]);
            }
        }

        private void ChkTb21_02_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 1, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_02, Graph.T21_Btn_Y_Y2[1], 1, Graph.T21_Btn_Y2_Idx[1]);
            }
        }

        private void ChkTb21_03_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 2, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_03, Graph.T21_Btn_Y_Y2[2], 2, Graph.T21_Btn_Y2_Idx[2]);
            }
        }

        private void ChkTb21_04_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 3, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_04, Graph.T21_Btn_Y_Y2[3], 3, Graph.T21_Btn_Y2_Idx[3]);
            }
        }

        private void ChkTb21_05_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 4, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_05, Graph.T21_Btn_Y_Y2[4], 4, Graph.T21_Btn_Y2_Idx[4]);
            }
        }

        private void ChkTb21_06_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 5, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_06, Graph.T21_Btn_Y_Y2[5], 5, Graph.T21_Btn_Y2_Idx[5]);
            }
        }

        private void ChkTb21_07_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 6, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_07, Graph.T21_Btn_Y_Y2[6], 6, Graph.T21_Btn_Y2_Idx[6]);
            }
        }

        private void ChkTb21_08_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 7, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_08, Graph.T21_Btn_Y_Y2[7], 7, Graph.T21_Btn_Y2_Idx[7]);
            }
        }

        private void ChkTb21_09_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 8, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_09, Graph.T21_Btn_Y_Y2[8], 8, Graph.T21_Btn_Y2_Idx[8]);
            }
        }

        private void ChkTb21_10_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 9, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_10, Graph.T21_Btn_Y_Y2[9], 9, Graph.T21_Btn_Y2_Idx[9]);
            }
        }

        private void ChkTb21_11_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 10, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_11, Graph.T21_Btn_Y_Y2[10], 10, Graph.T21_Btn_Y2_Idx[10]);
            }
        }

        private void ChkTb21_12_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 11, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_12, Graph.T21_Btn_Y_Y2[11], 11, Graph.T21_Btn_Y2_Idx[11]);
            }
        }

        private void ChkTb21_13_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 12, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_13, Graph.T21_Btn_Y_Y2[12], 12, Graph.T21_Btn_Y2_Idx[12]);
            }
        }

        /// <summary>
        /// Index 13 is the highest any handler uses, matching the 14 positions Chk_Box_Vissible
        /// walks.
        /// </summary>
        private void ChkTb21_14_CheckedChanged(object sender, EventArgs e)
        {
            var Chk  = new[] { ChkTb21_01, ChkTb21_02, ChkTb21_03, ChkTb21_04, ChkTb21_05, ChkTb21_06, ChkTb21_07, ChkTb21_08, ChkTb21_09, ChkTb21_10, ChkTb21_11, ChkTb21_12, ChkTb21_13, ChkTb21_14 };
            if (_GraphSyu == Graph.GraphSyu.Pie)
            {
                Pie_Chk_Box_BackColor_set(Chk, 13, Graph.T21_Btn_Chk);
                TabGraph_View();
            }
            else
            {
                DataSet_show_Hide(Chart21, ChkTb21_14, Graph.T21_Btn_Y_Y2[13], 13, Graph.T21_Btn_Y2_Idx[13]);
            }
        }

        #endregion

        #region M E T H O D

        /// <summary>
        /// Returns true only when the From/To range passes four checks in order. Each failure shows
        /// its own DataAnalysis warning, moves focus to a field and returns, leaving _Date_From,
        /// _Date_To and _Mark_Time unchanged.
        /// </summary>
        private bool Date_Check()
        {
            var dtFrom = GetDate(Term.From);
            var dtTo = GetDate(Term.To);

            // This comparison includes time of day, and equal values fail too, so the range must
            // have positive length.
            if (dtFrom >= dtTo)
            {
                MsgBox.Show(FormId.DataAnalysis, 30, MsgIconId.Warning);
                SetFocus(Term.From);
                return false;
            }

            // Compares calendar dates only, so a From time later on the same day as
            // _File_Date_From still passes.
            if (dtFrom.Date < _File_Date_From.Date)
            {
                MsgBox.Show(FormId.DataAnalysis, 210, MsgIconId.Warning);
                SetFocus(Term.From);
                return false;
            }

            // This is the only check that puts focus on the To field; the other three failures
            // focus From.
            if (dtTo.Date > _File_Date_To.Date)
            {
                MsgBox.Show(FormId.DataAnalysis, 220, MsgIconId.Warning);
                SetFocus(Term.To);
                return false;
            }

            // TimeSpan.Days counts whole days and drops the remainder. A span of 31 days 23 hours
            // gives Days = 31 and passes; a span of 32 full days gives 32 and fails.
            if ((dtTo - dtFrom).Days > 31)
            {
                MsgBox.Show(FormId.DataAnalysis, 230, MsgIconId.Warning);
                SetFocus(Term.From);
                return false;
            }

            // The validated range is stored only here, after every check has passed.
            _Date_From = dtFrom;
            _Date_To = dtTo;

            // Builds midnight of the From date from its year, month and day, so a From of 15:30
            // yields 00:00 of that same day. If TryParse rejects the text, _Mark_Time falls back
            // to default(DateTime) and the method still returns true.
            if (!DateTime.TryParse(_Date_From.Year.ToString() + "/" + _Date_From.Month.ToString() + "/" + _Date_From.Day.ToString() + " 00:00", out _Mark_Time))
            {
                _Mark_Time = new DateTime();
            }

            return true;
        }

        /// <summary>
        /// Shows the first Btn_Count boxes and hides the rest, always walking exactly 14 positions,
        /// so Chk_Box needs at least 14 elements. A Btn_Count of 0 or less hides all; 14 or more
        /// shows all.
        /// </summary>
        private void Chk_Box_Vissible(System.Windows.Forms.CheckBox[] Chk_Box, int Btn_Count)
        {
            int i;

            for (i = 0; i < 14; i++)
            {
                if (i < Btn_Count)
                {
                    Chk_Box[i].Visible = true;
                }
                else
                {
                    Chk_Box[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets one series' Display from the box's Checked state. A Btn_Y_Y2 of 0 selects
        /// ChartGroups[0] with Y_Idx; any other value selects ChartGroups[1] with Y2_Idx, and the
        /// unused index is ignored.
        /// </summary>
        private void DataSet_show_Hide(C1.Win.C1Chart.C1Chart objChart, System.Windows.Forms.CheckBox Chk_Box, int Btn_Y_Y2, int Y_Idx, int Y2_Idx)
        {
            if (Chk_Box.Checked)
            {
                if (Btn_Y_Y2 == 0)
                {
                    // Count >= Y_Idx + 1 means Y_Idx < Count. When the group holds fewer series
                    // than the index (for example Y_Idx 8 with 5 series), the toggle is skipped
                    // instead of throwing.
                    if (objChart.ChartGroups[0].ChartData.SeriesList.Count >= Y_Idx + 1)
                    {
                        objChart.ChartGroups[0].ChartData.SeriesList[Y_Idx].Display = C1.Win.C1Chart.SeriesDisplayEnum.Visible;
                    }
                }
                else
                {
                    if (objChart.ChartGroups[1].ChartData.SeriesList.Count >= Y2_Idx + 1)
                    {
                        objChart.ChartGroups[1].ChartData.SeriesList[Y2_Idx].Display = C1.Win.C1Chart.SeriesDisplayEnum.Visible;
                    }
                }
            }
            else
            {
                // Unchecking mirrors the branch above, setting Hidden with the same group choice
                // and bounds guard.
                if (Btn_Y_Y2 == 0)
                {
                    if (objChart.ChartGroups[0].ChartData.SeriesList.Count >= Y_Idx + 1)
                    {
                        objChart.ChartGroups[0].ChartData.SeriesList[Y_Idx].Display = C1.Win.C1Chart.SeriesDisplayEnum.Hidden;
                    }
                }
                else
                {
                    if (objChart.ChartGroups[1].ChartData.SeriesList.Count >= Y2_Idx + 1)
                    {
                        objChart.ChartGroups[1].ChartData.SeriesList[Y2_Idx].Display = C1.Win.C1Chart.SeriesDisplayEnum.Hidden;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Btn_Chk as a selection flag array, 1 at the selected position and 0 elsewhere, and
        /// mirrors it in colour: the selected box gets Control and the others White. Chk_Box needs
        /// at least as many elements as Btn_Chk, because the reset loops index both by the same i.
        /// </summary>
        private void Pie_Chk_Box_BackColor_set(System.Windows.Forms.CheckBox[] Chk_Box, int Chk_Idx, int[] Btn_Chk)
        {
            int i;

            // Checked already holds the new state, since every caller runs from a CheckedChanged
            // handler.
            if (Chk_Box[Chk_Idx].Checked)
            {
                // Count() is the LINQ extension on the array and equals Btn_Chk.Length.
                for (i = 0; i < Btn_Chk.Count(); i++)
                {
                    Btn_Chk[i] = 0;

                    Chk_Box[i].BackColor = System.Drawing.Color.White;
                }

                // The guard keeps Chk_Idx inside Btn_Chk. If Chk_Idx is past the end, every flag
                // stays 0 and nothing is selected.
                if (Chk_Idx < Btn_Chk.Length)
                {
                    Btn_Chk[Chk_Idx] = 1;

                    Chk_Box[Chk_Idx].BackColor = System.Drawing.SystemColors.Control;
                }
            }
            else
            {
                // Unchecking a box still coloured White or Control re-selects it exactly as
                // checking would, so the item stays selected. Only a box with some other BackColor
                // reaches the branch that leaves nothing selected.
                if (Chk_Box[Chk_Idx].BackColor == System.Drawing.Color.White || Chk_Box[Chk_Idx].BackColor == System.Drawing.SystemColors.Control)
                {
                    for (i = 0; i < Btn_Chk.Count(); i++)
                    {
                        Btn_Chk[i] = 0;

                        Chk_Box[i].BackColor = System.Drawing.Color.White;
                    }

                    if (Chk_Idx < Btn_Chk.Length)
                    {
                        Btn_Chk[Chk_Idx] = 1;

                        Chk_Box[Chk_Idx].BackColor = System.Drawing.SystemColors.Control;
                    }
                }
                else
                {
                    // Clears every flag and whitens every box, so no pie item remains selected
                    // after this call.
                    for (i = 0; i < Btn_Chk.Count(); i++)
                    {
                        Btn_Chk[i] = 0;

                        Chk_Box[i].BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }


        #endregion
    }
}
