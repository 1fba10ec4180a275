/*
 * Builds a DevExpress table report from either typed row objects or lists of raw values. A caller
 * first hands over rows, a TableStyle and column descriptions through one of the SetData
 * overloads, then calls CreateTable. CreateTable can resize the columns to fit their measured text
 * and derives the caption cell widths. It then builds the header table in the GroupHeaderTable
 * band and the data table in the Detail band. When both kinds of rows are stored, the object rows
 * win in every lookup. Cell values are read by column index from object rows, or by property name
 * from typed rows through a per-type reflection cache.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;


namespace reportGeneration {

	/// <summary>
	/// Rows are held in dataList or objData, and the style and column lists stored with them drive
	/// both table builders. CreateTable writes recomputed widths back into the same ColDesc
	/// objects.
	/// </summary>
	public class TableReport : ReportDinA4 {
		protected List<TableData> dataList;
		protected List<List<object>> objData;
		private System.ComponentModel.IContainer components;
		protected TableStyle tabStyle = new TableStyle();
		protected List<ColDesc> colDesc = new List<ColDesc>();
		protected List<ColDesc> colHeaderDesc = new List<ColDesc>();
		/// <summary>
		/// Public properties of each row type seen by the TableData overloads of SetData, keyed by
		/// runtime type. GetValue by name looks properties up here and finds nothing for a type
		/// that was never cached.
		/// </summary>
		protected Dictionary<Type, PropertyInfo[]> propInfo = new Dictionary<Type, PropertyInfo[]>();
		/// <summary>
		/// Texts shown in data cells whose value is a Boolean; the auto-width pass measures the
		/// value's own ToString instead.
		/// </summary>
		public string boolTrueVal = "True";
		public string boolFalseVal = "False";
		/// <summary>
		/// Band created in InitializeComponent that hosts the header table; CreateHeaderTable hides
		/// it when the style has no header.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTable;

		public TableReport() {
			InitializeComponent();
		}

		/// <summary>
		/// Same as the full overload, with no caption row.
		/// </summary>
		public void SetData(List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc) {
			SetData(data, tabStyle, colDesc, new List<ColDesc>());
		}

		/// <summary>
		/// Properties are cached before any field is set, so a null list or null row throws inside
		/// the loop. The exception is written to debug output and every field keeps its old value.
		/// </summary>
		public void SetData(List<TableData> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc) {
			try {
				foreach (var obj in data) {
					if (!propInfo.ContainsKey(obj.GetType())) {
						propInfo.Add(obj.GetType(), obj.GetType().GetProperties());
					}
				}
				// objData is cleared, so these rows replace object rows set by an earlier call. The
				// object-row overloads keep dataList, but their objData is read first.
				this.dataList = data;
				this.objData = null;
				this.tabStyle = tabStyle;
				this.colDesc = colDesc;
				this.colHeaderDesc = colHeaderDesc;
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}
		}

		public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc) {
			SetData(data, tabStyleName, colDesc, new List<ColDesc>());
		}

		/// <summary>
		/// If getStyle throws, dataList and objData are already replaced while the style and column
		/// lists keep their old values.
		/// </summary>
		public void SetData(List<TableData> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc) {
			try {
				foreach (var obj in data) {
					if (!propInfo.ContainsKey(obj.GetType())) {
						propInfo.Add(obj.GetType(), obj.GetType().GetProperties());
					}
				}
				this.dataList = data;
				this.objData = null;
				this.tabStyle = reportStyle.getStyle(tabStyleName);
				this.colDesc = colDesc;
				this.colHeaderDesc = colHeaderDesc;
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}
		}

		public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc) {
			SetData(data, tabStyle, colDesc, new List<ColDesc>());
		}

		public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc) {
			SetData(data, tabStyleName, colDesc, new List<ColDesc>());
		}

		/// <summary>
		/// Leaves dataList and propInfo untouched; a later TableData call sets objData back to
		/// null.
		/// </summary>
		public void SetData(List<List<object>> data, TableStyle tabStyle, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc) {
			try {
				this.objData = data;
				this.tabStyle = tabStyle;
				this.colDesc = colDesc;
				this.colHeaderDesc = colHeaderDesc;
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// objData is set before getStyle runs, so a throwing lookup leaves the new rows paired
		/// with the previous style and columns.
		/// </summary>
		public void SetData(List<List<object>> data, string tabStyleName, List<ColDesc> colDesc, List<ColDesc> colHeaderDesc) {
			try {
				this.objData = data;
				this.tabStyle = reportStyle.getStyle(tabStyleName);
				this.colDesc = colDesc;
				this.colHeaderDesc = colHeaderDesc;
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}
		}

		public TableStyle TabStyle {
			get {
				return tabStyle;
			}
			set {
				tabStyle = value;
			}
		}

		public List<ColDesc> ColDesc {
			get {
				return colDesc;
			}
			set {
				colDesc = value;
			}
		}

		/// <summary>
		/// Finds the property by exact, case-sensitive name in the cached array for the row's
		/// runtime type. Returns null when no property matches, when the row is null, when its type
		/// was never cached or when the getter throws, so a misspelled fieldName yields an empty
		/// cell rather than an error.
		/// </summary>
		protected object GetValue(string fieldName, object obj) {
			try {
				foreach (var f in propInfo[obj.GetType()]) {
					if (f.Name == fieldName) {
						return f.GetValue(obj);
					}
				}
				return null;
			} catch (Exception) {
				return null;
			}
		}

		/// <summary>
		/// Bounds-checked access to objData that returns null for a missing or empty table, a
		/// negative or too large row or index, and a null or empty row. Example: with two rows of
		/// three values, (1, 2) gives the last value and (1, 3) gives null.
		/// </summary>
		protected object GetValue(int row, int index) {
			try {
				if (objData == null || objData.Count == 0) {
					return null;
				}
				if (row >= 0 && row < objData.Count && objData[row] != null && objData[row].Count > 0 && index >= 0 && index < objData[row].Count) {
					return objData[row][index];
				} else {
					return null;
				}
			} catch (Exception) {
				return null;
			}
		}

		/// <summary>
		/// Builds a row of header texts, an optional unit row below it and an optional caption row
		/// from the colHeaderDesc field inserted above both. Header rows use the colDesc widths;
		/// the caption row uses the colHeaderDesc widths set by CreateTable. Returns null after
		/// hiding the band when the style has no header, and also returns null on any exception.
		/// </summary>
		protected XRTable CreateHeaderTable(TableStyle tabStyle, List<ColDesc> colDesc) {
			try {
				if (tabStyle.useHeader) {
					var width = 0.0f;
					// Table and row width is the plain sum of the column widths; the style's
					// totalWidth is not consulted here.
					for (int i = 0; i < colDesc.Count; i++) {
						width = width + colDesc[i].width;
					}
					GroupHeaderTable.RepeatEveryPage = tabStyle.headerOnEveryPage;
					GroupHeaderTable.KeepTogether = true;
					var xrTable1 = new XRTable();
					GroupHeaderTable.Controls.Add(xrTable1);
					xrTable1.LocationF = new PointF(0, 0);
					xrTable1.BeginInit();
					xrTable1.WidthF = width;
					XRTableRow xrTableRow1 = new XRTableRow();
					xrTable1.Rows.Add(xrTableRow1);
					xrTableRow1.WidthF = width;
					for (int i = 0; i < colDesc.Count; i++) {
						XRTableCell xrTableCell = new XRTableCell();
						xrTableRow1.Cells.Add(xrTableCell);
						xrTableCell.CanShrink = true;
						xrTableCell.CanGrow = true;
						xrTableCell.WordWrap = true;
						xrTableCell.Multiline = true;
						xrTableCell.WidthF = (float)colDesc[i].width;
						if (tabStyle.useHeaderCellBorders) {
							// Borders by position: with at least two columns the first gets the
							// left set, the last gets the right set and any other column the
							// middle set. A lone column matches no branch and keeps its default
							// borders.
							if (i == 0 && colDesc.Count > 1) {
								xrTableCell.Borders = tabStyle.firstLeftHeaderCellBorder;
							} else if (i == colDesc.Count - 1 && colDesc.Count > 1) {
								xrTableCell.Borders = tabStyle.firstRightHeaderCellBorder;
							} else if ((i > 0) && (colDesc.Count > 2)) {
								xrTableCell.Borders = tabStyle.firstMiddleHeaderCellBorder;
							}
						}
						// Alignment precedence, lowest to highest: the style's header alignment,
						// then the column's data alignment when useHeaderDataAlignment is set,
						// then the column's own header alignment when useCustomHeaderAlignment is
						// set.
						xrTableCell.TextAlignment = tabStyle.headerTextAlignment;
						if (tabStyle.useHeaderDataAlignment) {
							xrTableCell.TextAlignment = colDesc[i].alignment;
						}
						if (colDesc[i].useCustomHeaderAlignment) {
							xrTableCell.TextAlignment = colDesc[i].headerAlignment;
						}
						xrTableCell.ForeColor = tabStyle.headerColor;
						xrTableCell.Font = tabStyle.headerFont;
						xrTableCell.Padding = tabStyle.headerCellPadding;
						// These override the style defaults set just above: useCustomColor
						// replaces both header background and text color, and useCustomFont
						// replaces the header font.
						if (colDesc[i].useCustomColor) {
							xrTableCell.BackColor = colDesc[i].headerBackColor;
							xrTableCell.ForeColor = colDesc[i].headerColor;
						}
						if (colDesc[i].useCustomFont) {
							xrTableCell.Font = colDesc[i].headerFont;
						}
						// Header texts that isRtfText accepts are passed through SetMarkupText and
						// shown with markup enabled; others are shown as given.
						if (isRtfText(colDesc[i].headerText)) {
							xrTableCell.AllowMarkupText = true;
							xrTableCell.Text = SetMarkupText(colDesc[i].headerText);
						} else {
							xrTableCell.Text = colDesc[i].headerText;
						}
					}
					// The row background and border settings apply only when header cell borders
					// are used; otherwise the row background is not set here.
					if (tabStyle.useHeaderCellBorders) {
						xrTableRow1.BackColor = tabStyle.headerBackgroundColor;
						xrTableRow1.BorderColor = tabStyle.headerBorderColor;
						xrTableRow1.BorderWidth = tabStyle.headerBorderWith;
					}
					// The unit row uses the plain left, right and middle border sets instead of
					// the first-row ones. It sets colors and border width on each cell, and its
					// alignment precedence ends with the column's headerUnitAlignment.
					if (tabStyle.headerUnitRow) {
						xrTableRow1 = new XRTableRow();
						xrTable1.Rows.Add(xrTableRow1);
						xrTableRow1.WidthF = width;
						for (int i = 0; i < colDesc.Count; i++) {
							XRTableCell xrTableCell = new XRTableCell();
							xrTableRow1.Cells.Add(xrTableCell);
							xrTableCell.CanShrink = true;
							xrTableCell.CanGrow = true;
							xrTableCell.WordWrap = true;
							xrTableCell.Multiline = true;
							xrTableCell.WidthF = (float)colDesc[i].width;
							if (tabStyle.useHeaderCellBorders) {
								if (i == 0 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.leftHeaderCellBorder;
								} else if (i == colDesc.Count - 1 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.rightHeaderCellBorder;
								} else if ((i > 0) && (colDesc.Count > 2)) {
									xrTableCell.Borders = tabStyle.middleHeaderCellBorder;
								}
								xrTableCell.BackColor = tabStyle.headerBackgroundColor;
								xrTableCell.BorderColor = tabStyle.headerBorderColor;
								xrTableCell.BorderWidth = tabStyle.headerBorderWith;
							}
							xrTableCell.TextAlignment = tabStyle.headerUnitAlignment;
							if (tabStyle.useHeaderDataAlignment) {
								xrTableCell.TextAlignment = colDesc[i].alignment;
							}
							if (colDesc[i].useCustomHeaderAlignment) {
								xrTableCell.TextAlignment = colDesc[i].headerUnitAlignment;
							}
							xrTableCell.ForeColor = tabStyle.headerColor;
							xrTableCell.Font = tabStyle.headerFont;
							xrTableCell.Padding = tabStyle.headerCellPadding;
							if (colDesc[i].useCustomColor) {
								xrTableCell.BackColor = colDesc[i].headerBackColor;
								xrTableCell.ForeColor = colDesc[i].headerColor;
							}
							if (colDesc[i].useCustomFont) {
								xrTableCell.Font = colDesc[i].headerFont;
							}
							if (isRtfText(colDesc[i].headerUnit)) {
								xrTableCell.AllowMarkupText = true;
								xrTableCell.Text = SetMarkupText(colDesc[i].headerUnit);
							} else {
								xrTableCell.Text = colDesc[i].headerUnit;
							}
						}
					}
					// Inserting at index 0 puts the caption row above the header text row. Its
					// cells come from colHeaderDesc, so their count and widths can differ from the
					// columns below.
					if (colHeaderDesc != null && colHeaderDesc.Count > 0) {
						xrTableRow1 = new XRTableRow();
						xrTable1.Rows.Insert(0, xrTableRow1);
						xrTableRow1.WidthF = width;
						xrTableRow1.BackColor = tabStyle.headerCaptionBackgroundColor;
						for (int i = 0; i < colHeaderDesc.Count; i++) {
							XRTableCell xrTableCell = new XRTableCell();
							xrTableRow1.Cells.Add(xrTableCell);
							xrTableCell.CanShrink = true;
							xrTableCell.CanGrow = true;
							xrTableCell.WordWrap = true;
							xrTableCell.Multiline = true;
							xrTableCell.WidthF = (float)colHeaderDesc[i].width;
							if (tabStyle.useHeaderCellBorders) {
								if (i == 0 && colHeaderDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.leftCaptionHeaderCellBorder;
								} else if (i == colHeaderDesc.Count - 1 && colHeaderDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.rightCaptionHeaderCellBorder;
								} else if ((i > 0) && (colHeaderDesc.Count > 2)) {
									xrTableCell.Borders = tabStyle.middleCaptionHeaderCellBorder;
								}
							}

							// Caption cells have no data-alignment step: the style's caption
							// alignment applies unless the caption entry sets its own.
							xrTableCell.TextAlignment = tabStyle.headerCaptionAlignment;
							if (colHeaderDesc[i].useCustomHeaderAlignment) {
								xrTableCell.TextAlignment = colHeaderDesc[i].headerAlignment;
							}

							xrTableCell.ForeColor = tabStyle.headerCaptionColor;
							xrTableCell.Font = tabStyle.headerFont;
							xrTableCell.Padding = tabStyle.headerCellPadding;
							if (colHeaderDesc[i].useCustomColor) {
								xrTableCell.BackColor = colHeaderDesc[i].headerBackColor;
								xrTableCell.ForeColor = colHeaderDesc[i].headerColor;
							}
							if (colHeaderDesc[i].useCustomFont) {
								xrTableCell.Font = colHeaderDesc[i].headerFont;
							}
							if (isRtfText(colHeaderDesc[i].headerText)) {
								xrTableCell.AllowMarkupText = true;
								xrTableCell.Text = SetMarkupText(colHeaderDesc[i].headerText);
							} else {
								xrTableCell.Text = colHeaderDesc[i].headerText;
							}
						}
						if (tabStyle.useHeaderCellBorders) {
							xrTableRow1.BorderColor = tabStyle.headerBorderColor;
							xrTableRow1.BorderWidth = tabStyle.headerBorderWith;
						}
					}
					xrTable1.EndInit();
					return xrTable1;
				} else {
					// With no header, the band is collapsed to zero height and hidden, and the
					// null result makes CreateTable put the bookmark on the data table.
					this.GroupHeaderTable.HeightF = 0;
					this.GroupHeaderTable.Visible = false;
					return null;
				}
			} catch (Exception) {
				return null;
			}
		}


		/// <summary>
		/// Builds one table row per stored row, with objData taking precedence over dataList, and
		/// one cell per column. Content is chosen by the value's exact runtime type, then borders,
		/// alignment, color, font and padding are applied. Next the column's customCell callback
		/// runs, and finally markup strings get rich text. On any exception the error is written to
		/// debug output and a new empty table outside any band is returned, so callers always get a
		/// non-null table.
		/// </summary>
		protected XRTable CreateDataTable(TableStyle tabStyle, List<ColDesc> colDesc) {
			try {
				// Style names custstyle_0 and custstyle_1 go to the even and odd row styles, and
				// every custom-color cell adds two more. Example: three rows and two custom-color
				// columns give 2 + 3 × 2 × 2 = 14 styles, custstyle_0 to custstyle_13. The counter
				// starts at 0 on each call.
				int id = 0;
				float width = 0.0f;
				for (int i = 0; i < colDesc.Count; i++) {
					width = width + colDesc[i].width;
				}
				XRTable xrTable2 = new XRTable();
				Detail.Controls.Add(xrTable2);
				xrTable2.LocationF = new PointF(0, 0);
				xrTable2.BeginInit();
				XRControlStyle dataEvenStyle = new XRControlStyle();
				dataEvenStyle.Name = string.Format("custstyle_{0}", id);
				id += 1;
				XRControlStyle dataOddStyle = new XRControlStyle();
				dataOddStyle.Name = string.Format("custstyle_{0}", id);
				id += 1;
				dataEvenStyle.BackColor = tabStyle.dataEvenBackColor;
				dataEvenStyle.ForeColor = tabStyle.dataEvenColor;
				dataOddStyle.BackColor = tabStyle.dataOddBackColor;
				dataOddStyle.ForeColor = tabStyle.dataOddColor;
				StyleSheet.Add(dataEvenStyle);
				StyleSheet.Add(dataOddStyle);
				xrTable2.WidthF = width;
				int cnt = 0;
				if (objData != null) {
					cnt = objData.Count;
				} else if (dataList != null) {
					cnt = dataList.Count;
				}
				for (int j = 0; j < cnt; j++) {
					XRTableRow xrTableRow2 = new XRTableRow();
					xrTable2.Rows.Add(xrTableRow2);
					// Row parity counts from index 0, so the first row gets the even style.
					if (j % 2 == 0) {
						xrTableRow2.StyleName = dataEvenStyle.Name;
					} else {
						xrTableRow2.StyleName = dataOddStyle.Name;
					}
					xrTableRow2.WidthF = width;
					for (int i = 0; i < colDesc.Count; i++) {
						XRTableCell xrTableCell = new XRTableCell();
						xrTableRow2.Cells.Add(xrTableCell);
						xrTableCell.StylePriority.UseBorders = false;
						// A custom-color column gets its own even and odd style pair for every
						// cell, chosen by the same row parity as the row style.
						if (colDesc[i].useCustomColor) {
							XRControlStyle customEvenCellStyle = new XRControlStyle();
							customEvenCellStyle.Name = string.Format("custstyle_{0}", id);
							id += 1;
							XRControlStyle customOddCellStyle = new XRControlStyle();
							customOddCellStyle.Name = string.Format("custstyle_{0}", id);
							id += 1;
							customEvenCellStyle.BackColor = colDesc[i].evenBackColor;
							customEvenCellStyle.ForeColor = colDesc[i].evenColor;
							customOddCellStyle.BackColor = colDesc[i].oddBackColor;
							customOddCellStyle.ForeColor = colDesc[i].oddColor;
							StyleSheet.Add(customEvenCellStyle);
							StyleSheet.Add(customOddCellStyle);
							if (j % 2 == 0) {
								xrTableCell.StyleName = customEvenCellStyle.Name;
							} else {
								xrTableCell.StyleName = customOddCellStyle.Name;
							}
						}
						xrTableCell.CanShrink = true;
						xrTableCell.CanGrow = true;
						xrTableCell.WidthF = (float)colDesc[i].width;
						xrTableCell.Font = tabStyle.dataFont;
						xrTableCell.Padding = tabStyle.dataCellPadding;
						xrTableCell.Multiline = tabStyle.multiLine;
						object objval = null;
						// Values are read through the ColDesc property, which returns the colDesc
						// field, while layout uses the colDesc parameter. Both are the same list
						// when this is called from CreateTable.
						if (objData != null) {
							objval = GetValue(j, ColDesc[i].fieldIndex);
						} else {
							objval = GetValue(ColDesc[i].fieldName, dataList[j]);
						}
						if (objval != null) {
							// Types are compared exactly, so a subclass of a listed type takes the
							// final ToString branch. Strings that isRtfText accepts get no text
							// here and become rich text after the callback. Double, float,
							// decimal, int and DateTime use formatString when it is not "", while
							// other numeric types such as long use plain ToString.
							if (objval.GetType() == typeof(string) && !isRtfText(objval.ToString())) {
								xrTableCell.Text = objval.ToString();
							} else if (objval.GetType() == typeof(Double)) {
								if (colDesc[i].formatString != "") {
									xrTableCell.Text = string.Format(colDesc[i].formatString, objval);
								} else {
									xrTableCell.Text = objval.ToString();
								}
							} else if (objval.GetType() == typeof(Boolean)) {
								if ((Boolean)objval == true) {
									xrTableCell.Text = boolTrueVal;
								} else {
									xrTableCell.Text = boolFalseVal;
								}
							} else if (objval.GetType() == typeof(float)) {
								if (colDesc[i].formatString != "") {
									xrTableCell.Text = string.Format(colDesc[i].formatString, objval);
								} else {
									xrTableCell.Text = objval.ToString();
								}
							} else if (objval.GetType() == typeof(decimal)) {
								if (colDesc[i].formatString != "") {
									xrTableCell.Text = string.Format(colDesc[i].formatString, objval);
								} else {
									xrTableCell.Text = objval.ToString();
								}
							} else if (objval.GetType() == typeof(int)) {
								if (colDesc[i].formatString != "") {
									xrTableCell.Text = string.Format(colDesc[i].formatString, objval);
								} else {
									xrTableCell.Text = objval.ToString();
								}
							} else if (objval.GetType() == typeof(DateTime)) {
								if (colDesc[i].formatString != "") {
									xrTableCell.Text = string.Format(colDesc[i].formatString, objval);
								} else {
									xrTableCell.Text = objval.ToString();
								}
							} else if (objval.GetType() == typeof(Color)) {
								xrTableCell.BackColor = (Color)objval;
							} else if (objval.GetType() == typeof(XRChart)) {
								xrTableCell.Controls.Add(objval as XRControl);
							} else if (objval.GetType() == typeof(Bitmap)) {
								XRPictureBox pbox = new XRPictureBox();
								xrTableCell.Controls.Add(pbox);
								pbox.WidthF = xrTableCell.WidthF;
								pbox.HeightF = xrTableCell.HeightF;
								pbox.Image = (Bitmap)(objval as Bitmap);
								pbox.Sizing = ImageSizeMode.Squeeze;
								pbox.Borders = DevExpress.XtraPrinting.BorderSide.None;
								pbox.AnchorVertical = VerticalAnchorStyles.Both;
								pbox.AnchorHorizontal = HorizontalAnchorStyles.None;
								pbox.CanGrow = true;
								pbox.CanShrink = false;
							} else if (objval.GetType() != typeof(string)) {
								xrTableCell.Text = objval.ToString();
							}
						}
						// When the style has no header, row 0 takes the first-row border sets and
						// every other row the plain ones. Unlike the header, a lone column has its
						// own single-cell set in both cases.
						if (tabStyle.useDataCellBorders) {
							if (j == 0 && !tabStyle.useHeader) {
								if (i == 0 && colDesc.Count == 1) {
									xrTableCell.Borders = tabStyle.firstSingleDataCellBorder;
								} else if (i == 0 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.firstLeftDataCellBorder;
								} else if (i == colDesc.Count - 1 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.firstRightDataCellBorder;
								} else if ((i > 0) && (colDesc.Count > 2)) {
									xrTableCell.Borders = tabStyle.firstMiddleDataCellBorder;
								}
							} else {
								if (i == 0 && colDesc.Count == 1) {
									xrTableCell.Borders = tabStyle.singleDataCellBorder;
								} else if (i == 0 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.leftDataCellBorder;
								} else if (i == colDesc.Count - 1 && colDesc.Count > 1) {
									xrTableCell.Borders = tabStyle.rightDataCellBorder;
								} else if ((i > 0) && (colDesc.Count > 2)) {
									xrTableCell.Borders = tabStyle.middleDataCellBorder;
								}
							}
							xrTableCell.BorderColor = tabStyle.dataBorderColor;
							xrTableCell.BorderWidth = tabStyle.dataBorderWith;
						}
						// Column alignment and text color are set on every cell after the
						// type-based content; custom font and padding replace the style's data
						// values.
						xrTableCell.TextAlignment = colDesc[i].alignment;
						xrTableCell.ForeColor = colDesc[i].color;
						if (colDesc[i].useCustomFont) {
							xrTableCell.Font = colDesc[i].font;
						}
						if (colDesc[i].useCustomPadding) {
							xrTableCell.Padding = colDesc[i].padding;
						}
						// The callback receives the finished cell and the raw value, which may be
						// null, and can override anything set above. Rich text for markup strings
						// is added after it returns.
						if (colDesc[i].customCell != null) {
							colDesc[i].customCell(xrTableCell, objval);
						}
						if (objval is string) {
							if (isRtfText((string)objval)) {
								var xtext = new XRRichText();
								xrTableCell.Controls.Add(xtext);
								// The rich text control starts one unit further right when the
								// cell has no left border.
								if (xrTableCell.Borders.HasFlag(DevExpress.XtraPrinting.BorderSide.Left)) {
									xtext.LocationF = new PointF(1, 1);
								} else {
									xtext.LocationF = new PointF(2, 1);
								}
								setRtfText((string)objval, xrTableCell, xtext);
							}
						}
					}
					// Only typed rows get the row callback, which receives the row, its index and
					// the total row count.
					if (objData == null && dataList != null) {
						dataList[j].CustomRowHandler(dataList[j], xrTableRow2, j, cnt);
					}
				}
				xrTable2.EndInit();
				return xrTable2;
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
				return new XRTable();
			}
		}

		/// <summary>
		/// Builds without a bookmark parent; the empty bookmark is never used because it is applied
		/// only when a parent is given.
		/// </summary>
		public void CreateTable() {
			this.CreateTable(null, "");
		}

		/// <summary>
		/// The steps run in order: optional auto width writes new widths into colDesc, caption
		/// widths are derived from them, then the header and data tables are built. Any exception
		/// escaping these steps is written to debug output and stops the build there.
		/// </summary>
		public void CreateTable(XRControl parent, string bookmark) {
			try {
				// Each header, unit and data text is measured in its font, converted from document
				// units to millimetres and multiplied by ten. That gives tenths of a millimetre,
				// the unit of the 254-dpi header band.
				if (tabStyle.calcAutoWidth) {
					List<double> cellWidth = new List<double>();
					for (int i = 0; i < colDesc.Count; i++) {
						cellWidth.Add(0);
					}

					if (tabStyle.useHeader) {
						for (int i = 0; i < colDesc.Count; i++) {
							var cs = tabStyle.headerFont;
							if (colDesc[i].useCustomFont) {
								cs = colDesc[i].headerFont;
							}
							var str = colDesc[i].headerText;
							SizeF len = PrintingSystem.Graph.MeasureString(str, cs);
							float wi = GraphicsUnitConverter.Convert(len.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;
							cellWidth[i] = wi;
							// Only when a unit row is shown is the header width clamped to
							// maxCellWidth here. Otherwise the data pass applies both clamps, so
							// with no data rows a header-only width gets neither clamp.
							if (tabStyle.headerUnitRow) {
								str = colDesc[i].headerUnit;
								len = PrintingSystem.Graph.MeasureString(str, cs);
								wi = GraphicsUnitConverter.Convert(len.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;
								cellWidth[i] = Math.Max(cellWidth[i], wi);
								cellWidth[i] = Math.Min(cellWidth[i], tabStyle.maxCellWidth);
							}
						}
					}
					int cnt = 0;
					if (objData != null) {
						cnt = objData.Count;
					} else if (dataList != null) {
						cnt = dataList.Count;
					}
					for (int j = 0; j < cnt; j++) {
						for (int i = 0; i < colDesc.Count; i++) {
							object objval = null;
							if (objData != null) {
								objval = GetValue(j, ColDesc[i].fieldIndex);
							} else {
								objval = GetValue(ColDesc[i].fieldName, dataList[j]);
							}

							var cs = tabStyle.dataFont;
							if (colDesc[i].useCustomFont) {
								cs = colDesc[i].font;
							}

							// Here formatString is applied to every value type whenever it is set,
							// and Booleans are measured as ToString, so the measured text can
							// differ from what CreateDataTable shows. A null value measures as an
							// empty string, so its column is still raised to minCellWidth.
							String formatValue = "";
							if (objval != null) {
								if (colDesc[i].formatString != "") {
									formatValue = string.Format(colDesc[i].formatString, objval);
								} else {
									formatValue = objval.ToString();
								}
							}
							SizeF len = PrintingSystem.Graph.MeasureString(formatValue, cs);
							float wi = GraphicsUnitConverter.Convert(len.Width, GraphicsUnit.Document, GraphicsUnit.Millimeter) * 10;
							cellWidth[i] = Math.Max(cellWidth[i], wi);

							cellWidth[i] = Math.Max(cellWidth[i], tabStyle.minCellWidth);
							cellWidth[i] = Math.Min(cellWidth[i], tabStyle.maxCellWidth);

						}
					}
					double fullWidth = 0;
					for (int i = 0; i < colDesc.Count; i++) {
						fullWidth = fullWidth + cellWidth[i];
					}

					// Widths are scaled to totalWidth and truncated. Example: three measured
					// widths of 100 with totalWidth 1000 give 333 each, summing to 999. The
					// missing 1 goes to the widest column, the first one on a tie, giving 334,
					// 333, 333.
					List<int> newWidth = new List<int>();
					for (int i = 0; i < colDesc.Count; i++) {
						newWidth.Add((int)(cellWidth[i] / fullWidth * tabStyle.totalWidth));
					}

					int workWidth = 0;
					for (int i = 0; i < colDesc.Count; i++) {
						workWidth += newWidth[i];
					}
					if (workWidth != tabStyle.totalWidth) {
						int maxwi = int.MinValue;
						int maxid = -1;
						for (int i = 0; i < colDesc.Count; i++) {
							if (newWidth[i] > maxwi) {
								maxwi = newWidth[i];
								maxid = i;
							}
						}
						newWidth[maxid] = newWidth[maxid] - (workWidth - tabStyle.totalWidth);
					}

					// The results overwrite the widths in the caller's ColDesc objects and persist
					// after the call; a later auto-width pass starts from zero again, not from
					// these values.
					for (int i = 0; i < colDesc.Count; i++) {
						colDesc[i].width = newWidth[i];
					}
				}

				// Each caption spans combineCells consecutive columns and gets their summed width,
				// but only when all spans add up to the column count; otherwise caption widths
				// stay as the caller set them. Example: spans 2 and 1 over widths 400, 300, 300
				// give captions of 700 and 300.
				if ( (colHeaderDesc != null) && (colHeaderDesc.Count > 0)) {
					int ci = 0;
					int csum = 0;
					for (int i = 0; i < colHeaderDesc.Count; i++) {
						csum = csum + colHeaderDesc[i].combineCells;
					}
					if (csum == colDesc.Count) {
						for (int j = 0; j < colHeaderDesc.Count; j++) {
							int sum = 0;
							for (int i = ci; i < (colHeaderDesc[j].combineCells + ci); i++) {
								if (i < colDesc.Count) {
									sum = sum + colDesc[i].width;
								}
							}
							ci += colHeaderDesc[j].combineCells;
							colHeaderDesc[j].width = sum;
						}
					}
				}

				// The bookmark goes on the header table when one was built, otherwise on the data
				// table.
				XRTable headerTable = CreateHeaderTable(tabStyle, colDesc);
				XRTable dataTable = CreateDataTable(tabStyle, colDesc);
				if (parent != null) {
					if (headerTable != null) {
						headerTable.BookmarkParent = parent;
						headerTable.Bookmark = bookmark;
					} else {
						dataTable.BookmarkParent = parent;
						dataTable.Bookmark = bookmark;
					}
				}
			} catch (Exception e) {
				System.Diagnostics.Debug.WriteLine(e.ToString());
			}
		}


		/// <summary>
		/// Disposes the designer component container, if there is one, before the base report.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.GroupHeaderTable = new DevExpress.XtraReports.UI.GroupHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.HeightF = 0F;
			this.Detail.StylePriority.UseFont = false;
			// 
			// GroupHeaderTable
			// 
			this.GroupHeaderTable.Dpi = 254F;
			this.GroupHeaderTable.HeightF = 0F;
			this.GroupHeaderTable.Name = "GroupHeaderTable";
			// 
			// TableReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeaderTable});
			this.Version = "22.2";
			this.Controls.SetChildIndex(this.GroupHeaderTable, 0);
			this.Controls.SetChildIndex(this.BottomMargin, 0);
			this.Controls.SetChildIndex(this.TopMargin, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
