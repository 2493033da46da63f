/*
 * Builds a PDF report about the program's components, shows it in an embedded viewer, and then
 * either prints it or saves a copy where the user chooses. The constructor fills the report-type
 * combo box and a checked list whose item indices match componentList, then selects the first
 * report type, which triggers the first preview. Every list selection or report-type change runs
 * buttonPreview_Click, which calls createPDF to write the report into one of two alternating
 * temporary files and load it into pdfViewer1. LoadDocument picks a layout from the combo box text
 * and paginates with a counter, calling createHeader and one of the add* methods for each checked
 * component. Printing sends the last temporary file to the shell print verb, while saving rebuilds
 * the report and copies it to the chosen path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using DevExpress.XtraPdfViewer;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;

namespace WeldaVo
{
    public partial class FormSaveInformation : Form
    {
        /// <summary>
        /// Path of the temporary PDF last written by createPDF. It is empty until the first build,
        /// and it is the file the print path sends to the printer.
        /// </summary>
        String tempSaveLocation = "";
        /// <summary>
        /// Alternates between 0 and 1 in createPDF to pick temp0.pdf or temp1.pdf, so each build
        /// writes to the file the viewer did not load on the build before.
        /// </summary>
        int tempSaveNum = 0;

        /// <summary>
        /// Components in the order they were added to checkedListBox1. LoadDocument relies on list
        /// index i and checked-list item i naming the same component.
        /// </summary>
        private List<ClassComponentsInterface> componentList;

        /// <summary>
        /// Fixed at construction: true makes the main button print the preview, false makes it open
        /// the save dialog.
        /// </summary>
        private bool print;

        /// <summary>
        /// Components per page for the ModBus report. LoadDocument adds a header when its counter
        /// is a multiple of this value and starts a new page after each full set.
        /// </summary>
        private int numOfDevicesOnOnePageModBus = 2;
        /// <summary>
        /// Rows per page for the node list. The error report also uses it as the error-count
        /// threshold that forces a page break.
        /// </summary>
        private int numOfDevicesOnOnePageNodes = 35;
        /// <summary>
        /// Components per page for the settings report. The fallback branch of LoadDocument also
        /// breaks pages on this value.
        /// </summary>
        private int numOfDevicesOnOnePageSettings = 2;
        /// <summary>
        /// Header spacing for report names that match no case in LoadDocument.
        /// </summary>
        private int numOfDevicesOnOnePageDefault = 1000;

        /// <summary>
        /// A selectedNode of "-1" checks every component, and any other value checks only
        /// components whose node number equals it. A value that matches none leaves the list
        /// unchecked until buttonPreview_Click checks one.
        /// </summary>
        public FormSaveInformation(bool print, String selectedNode)
        {
            InitializeComponent();
            componentList = ClassComponents.getComponents();
            this.print = print;

            // Removes the entries placed by InitializeComponent, so only the names that
            // LoadDocument and createHeader compare against remain. The ModBus entry is added only
            // when ClassComponents.modBusCapable() is true.
            comboBox1.Items.Clear();
            comboBox1.Items.Add("Component settings");
            if (ClassComponents.modBusCapable()) comboBox1.Items.Add("ModBus addresslist");
            comboBox1.Items.Add("Network nodelist");
            comboBox1.Items.Add("Network errors");

            // Items are added in componentList order, so item i corresponds to componentList[i].
            // SetItemChecked(i) is in range because item i was just added.
            for (int i = 0; i < componentList.Count; i++)
            {
                checkedListBox1.Items.Add(componentList[i].getNodenumber() + " - "+ componentList[i].getComponentName());
                if (selectedNode == "-1" || selectedNode == componentList[i].getNodenumber()) checkedListBox1.SetItemChecked(i, true);
            }

            if (print)
            {
                this.Text = "Print preview";
                buttonSave.Text = "Print";
            }
            else
            {
                this.Text = "Save preview";
                buttonSave.Text = "Save";
            }

            // Setting the index raises SelectedIndexChanged, which is wired to
            // buttonPreview_Click, so the first preview is built only after the checks and button
            // text above are in place.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates a PDF document.
        /// </summary>
        /// <param name="sFilePDF">The full path to the pdf file.</param>
        /// <returns>True if succeeded, otherwise false.</returns>
        public bool createPDF(string sFilePDF)
        {
            // step 0.5 - two temporary filenames
            tempSaveNum = (tempSaveNum + 1) % 2;
            // Example: tempSaveNum 0 becomes 1 and the file is temp1.pdf in the startup folder.
            // The next call writes temp0.pdf, then temp1.pdf again.
            tempSaveLocation = System.Windows.Forms.Application.StartupPath + "\\temp" + tempSaveNum + ".pdf";

            // step 1: creation of a document-object
            Document document = new Document(PageSize.A4);
            // iTextSharp.LGPLv2.Core leaves the stream open when the document closes.
            FileStream pdfStream = null;

            // Only DocumentException and IOException are caught here, returning false before the
            // viewer or the copy is touched. Other exceptions reach the caller.
            try
            {
                // step 2: we create a writer that listens to the document
                PdfWriter writer = PdfWriter.GetInstance(document, pdfStream = new FileStream(tempSaveLocation, FileMode.Create));
                // The page event handler gets the title and header texts below and is attached to
                // the writer before the document opens, so it is in place from the first page.
                TwoColumnHeaderFooter PageEventHandler = new TwoColumnHeaderFooter();
                writer.PageEvent = PageEventHandler;

                PageEventHandler.Title = "Nornetix";
                PageEventHandler.HeaderFont = FontFactory.GetFont(BaseFont.COURIER_BOLD, 10, iTextSharp.text.Font.BOLD);
                PageEventHandler.HeaderLeft = "Group";
                PageEventHandler.HeaderRight = "1";

                // step 3: we open the document
                document.Open();

                // The open action makes a reader start on page 1, scrolled to the top of the page
                // and fitted to its width.
                PdfDestination pdfdest = new PdfDestination(PdfDestination.FITH, document.PageSize.Top);
                int page = 1;
                PdfAction action = PdfAction.GotoLocalPage(page, pdfdest, writer);
                writer.SetOpenAction(action);

                // Writes all report content, so it must run between Open and Close.
                LoadDocument(document);

            }
            catch (DocumentException)
            {
                // handle some document exception
                return false;
            }
            catch (IOException)
            {
                // handle some I/O exception
                return false;
            }

            // step 6: we close the document
            document.Close();
            // Closing the stream after the document releases the temporary file, so the viewer and
            // File.Copy can read it.
            pdfStream.Close();

            // The viewer shows the freshly written temporary file even when a target path is also
            // given.
            pdfViewer1.LoadDocument(tempSaveLocation);

            // A null path means preview only. Otherwise the temporary file is copied, overwriting
            // any existing file at sFilePDF.
            if (sFilePDF != null)
            {
                try
                {
                    File.Copy(tempSaveLocation, sFilePDF, true);
                }
                catch (IOException)
                {
                    // Only IOException becomes false here. Other copy failures, such as
                    // UnauthorizedAccessException, propagate.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Walks componentList in order and writes each checked entry with the layout named by the
        /// combo box text. numOfDeviceOnPageCurrent counts what has been placed and decides where
        /// headers and page breaks go. Example for the ModBus report with three checked components:
        /// the first gets a header and raises the count to 1, the second raises it to 2 and starts
        /// a new page, and the third gets a header again at count 2.
        /// </summary>
        private void LoadDocument(Document document)
        {
            int numOfDeviceOnPageCurrent = 0;

            // for all components mentioned in the checked list
            for (int i = 0; i < componentList.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))
                {
                    // The case strings must match exactly, including letter case, the texts the
                    // constructor puts into comboBox1.
                    switch (comboBox1.Items[comboBox1.SelectedIndex].ToString()) {
                        case ("ModBus addresslist"):
                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageModBus == 0)
                            {
                                document.Add(createHeader());
                            }

                            addModbusComponent(document, componentList[i]);

                            numOfDeviceOnPageCurrent++;

                            // Breaks the page once it holds its full count, so the next component
                            // starts with a fresh header.
                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageModBus == 0)
                            {
                                document.NewPage();
                            }
                            break;
                        case ("Network nodelist"):

                            // A new three-column table is built for every component. Only the
                            // first component on a page also gets the title row, so the separate
                            // tables stack into one list.
                            PdfPTable table = new PdfPTable(3);

                            //set the column widths
                            float[] widths = new float[] { 7f, 30f, 63f };

                            table.SetWidths(widths);

                            //make table as wide as page
                            table.WidthPercentage = 100;

                            // At counts 0, 35, 70 and so on, the page header and column titles are
                            // added again.
                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageNodes == 0)
                            {
                                document.Add(createHeader());

                                PdfPCell cell;

                                cell = new PdfPCell(new Phrase("Node"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthRight = 1f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                table.AddCell(cell);

                                cell = new PdfPCell(new Phrase("Component"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthLeft = 0.5f;
                                cell.BorderWidthRight = 1f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                table.AddCell(cell);

                                cell = new PdfPCell(new Phrase("Extra info (location)"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthLeft = 0.5f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                table.AddCell(cell);
                            }
                            // The last-row flag is true only for the final index of componentList,
                            // so the thicker bottom border appears only when that component is
                            // checked.
                            addNodeComponent(document, componentList[i], table, (i == componentList.Count - 1));

                            numOfDeviceOnPageCurrent++;

                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageNodes == 0)
                            {
                                document.NewPage();
                            }
                            break;
                        case ("Component settings"):

                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageSettings == 0)
                            {
                                document.Add(createHeader());
                            }

                            addSettingsComponent(document, componentList[i]);

                            numOfDeviceOnPageCurrent++;

                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageSettings == 0)
                            {
                                document.NewPage();
                            }
                            break;
                        case ("Network errors"):

                            #region error table
                            // The error report builds one four-column table per component, and the
                            // table holds the column titles only while the counter is 0.
                            PdfPTable errorTable = new PdfPTable(4);
                            //set the column widths
                            float[] errorwidths = new float[] { 10f, 7f, 23f, 60f };

                            errorTable.SetWidths(errorwidths);

                            //make table as wide as page
                            errorTable.WidthPercentage = 100;

                            // Unlike the other reports, the header here depends on the counter
                            // being exactly 0, which happens at the start and after each reset
                            // below.
                            if (numOfDeviceOnPageCurrent == 0)
                            {
                                document.Add(createHeader());

                                PdfPCell cell;

                                cell = new PdfPCell(new Phrase("Status"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthRight = 1f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                errorTable.AddCell(cell);

                                cell = new PdfPCell(new Phrase("Node"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthLeft = 0.5f;
                                cell.BorderWidthRight = 1f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                errorTable.AddCell(cell);

                                cell = new PdfPCell(new Phrase("Component"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthLeft = 0.5f;
                                cell.BorderWidthRight = 1f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                errorTable.AddCell(cell);

                                cell = new PdfPCell(new Phrase("Error"));
                                cell.Padding = 3;
                                cell.BorderWidth = 2f;
                                cell.BorderWidthLeft = 0.5f;
                                cell.BorderWidthBottom = 1.5f;
                                cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                                cell.GrayFill = 0.9f;
                                errorTable.AddCell(cell);
                            }
                            addErrors(document, componentList[i], errorTable, (i == componentList.Count - 1));

                            // The counter grows by error rows, not by components.
                            numOfDeviceOnPageCurrent += componentList[i].getErrors().Count;

                            #endregion

                            // Example: components with 20 and 20 errors give counts of 20, then
                            // 40. Since 40 exceeds 35, the counter resets and a new page with a
                            // fresh header follows, so one page can hold more than 35 error rows.
                            if (numOfDeviceOnPageCurrent > numOfDevicesOnOnePageNodes)
                            {
                                numOfDeviceOnPageCurrent = 0;
                            }

                            // A checked component with no errors while the counter is 0 leaves it
                            // at 0. That component then ends its page, and the next component gets
                            // another header.
                            if (numOfDeviceOnPageCurrent == 0)
                            {
                                document.NewPage();
                            }
                            break;
                        default:
                            // Names that match no case add only a header here, and page breaks are
                            // counted against numOfDevicesOnOnePageSettings.
                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageDefault == 0)
                            {
                                document.Add(createHeader());
                            }
                            numOfDeviceOnPageCurrent++;

                            if (numOfDeviceOnPageCurrent % numOfDevicesOnOnePageSettings == 0)
                            {
                                document.NewPage();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the page header as a two-column, full-width table. The report name (plus the
        /// address for ModBus) sits on the left and the logo on the right spans two rows. A thin
        /// rule runs under both, followed by a borderless spacer row.
        /// </summary>
        private PdfPTable createHeader()
        {
            #region Header
            PdfPTable headerTable = new PdfPTable(2);
            float[] headerWidths = new float[] { 50f, 50f };
            headerTable.SetWidths(headerWidths);
            headerTable.WidthPercentage = 100;

            Font headerFont = FontFactory.GetFont("Verdana", 20, iTextSharp.text.Font.BOLD, BaseColor.Black);
            Paragraph headerPar = new Paragraph(comboBox1.Items[comboBox1.SelectedIndex].ToString() + "\n", headerFont);

            // For the ModBus report, the address is looked up in the first component's user
            // settings, where entry [1] is the setting name and [2] its value.
            if (comboBox1.Items[comboBox1.SelectedIndex].ToString() == "ModBus addresslist")
            {
                String modbusAddress = "N/A";
                #region get modbus address from settings
                // Any failure leaves "N/A": an empty component list, a null settings list, or no
                // matching entry, where Find returns null and indexing it throws.
                try
                {
                    modbusAddress = componentList[0].getUserSettings().Find(x => x[1] == "ModBus address")[2];
                }
                catch (Exception)
                {
                }
                #endregion get modbus address

                headerPar = new Paragraph(comboBox1.Items[comboBox1.SelectedIndex].ToString() + "\nIQ ModBus Address: " + modbusAddress, headerFont);


            }

			PdfPCell headerCell = new PdfPCell(headerPar);
            headerCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            headerCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
            headerCell.BorderWidth = 0;
            headerTable.AddCell(headerCell);

            // The resource bitmap is encoded into JPEG bytes in memory, the form
            // Image.GetInstance(byte[]) reads. This repeats for every header.
            MemoryStream logoJpeg = new MemoryStream();
            WeldaVo.Properties.Resources.Ducologo_white.Save(logoJpeg, ImageFormat.Jpeg);
            Image nornetix_logo = Image.GetInstance(logoJpeg.ToArray());
            // Scales the logo to 40 percent of its natural size.
            nornetix_logo.ScalePercent(40f);
            headerCell = new PdfPCell(nornetix_logo);
            headerCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            headerCell.VerticalAlignment = PdfPCell.ALIGN_TOP;
            headerCell.BorderWidth = 0;
            headerCell.BorderWidthBottom = 1;
            // Spanning two rows lets the blank left cell below share the logo's bottom rule,
            // giving one line across the full width.
            headerCell.Rowspan = 2;
            headerTable.AddCell(headerCell);

            headerCell = new PdfPCell(new Paragraph(" "));
            headerCell.BorderWidth = 0;
            headerCell.BorderWidthBottom = 1;
            headerTable.AddCell(headerCell);

            // The last row is two borderless blanks that add space between the header rule and the
            // content.
            headerCell = new PdfPCell(new Paragraph(" "));
            headerCell.BorderWidth = 0;
            headerTable.AddCell(headerCell);

            headerCell = new PdfPCell(new Paragraph(" "));
            headerCell.BorderWidth = 0;
            headerTable.AddCell(headerCell);

            #endregion header stuff

            return headerTable;
        }

        /// <summary>
        /// Writes one component's ModBus section. A banner box shows the name, node and location,
        /// then a register table lists input names on the left half and holding names on the right
        /// half, one row per entry of getModBusAddressList.
        /// </summary>
        private void addModbusComponent(Document document, ClassComponentsInterface component)
        {
            #region component stuff

            PdfPTable componentTable = new PdfPTable(2);
            float[] componentWidths = new float[] { 20f, 80f };
            componentTable.SetWidths(componentWidths);
            componentTable.WidthPercentage = 100;

            Font componentFont = FontFactory.GetFont("Verdana", 16, iTextSharp.text.Font.BOLD, BaseColor.White);
            // A black banner spanning both columns, with white bold text.
            PdfPCell cell1 = new PdfPCell(new Phrase(component.getComponentName() + " - Node: " + component.getNodenumber(), componentFont));
            cell1.BorderWidth = 3f;
            cell1.BorderWidthBottom = 0.5f;
            cell1.BackgroundColor = BaseColor.Black;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.Colspan = 2;
            componentTable.AddCell(cell1);

            // The label spans two rows. The location cell has no bottom border and the blank cell
            // below it has no top border, so together they read as one tall box beside the label.
            cell1 = new PdfPCell(new Phrase(" Extra info \n (location):"));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthRight = 0.5f;
            cell1.Rowspan = 2;
            componentTable.AddCell(cell1);


            cell1 = new PdfPCell(new Phrase((component.getLocation() == null ? " " : component.getLocation())));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthLeft = 0.5f;
            cell1.BorderWidthBottom = 0f;
            componentTable.AddCell(cell1);


            cell1 = new PdfPCell(new Phrase(" "));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0f;
            cell1.BorderWidthLeft = 0.5f;
            componentTable.AddCell(cell1);

            document.Add(componentTable);

            document.Add(new Paragraph("\n"));

            #endregion component stuff

            #region modbus table

            PdfPTable table = new PdfPTable(4);
            float[] widths = new float[] { 10f, 40f, 10f, 40f };
            table.SetWidths(widths);
            table.WidthPercentage = 100;

            cell1 = new PdfPCell(new Phrase("MODBUS REGISTERLIST"));
            cell1.Padding = 3;
            cell1.GrayFill = 0.9f;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.BorderWidth = 2f;
            cell1.BorderWidthBottom = 0.5f;
            cell1.Colspan = 4;
            table.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("INPUT registers - Read parameter"));
            cell1.Padding = 3;
            cell1.Colspan = 2;
            cell1.BorderWidth = 2f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthRight = 1f;
            cell1.BorderWidthBottom = 1f;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.GrayFill = 0.9f;
            table.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase("HOLDING register - Write parameter"));
            cell1.Padding = 3;
            cell1.Colspan = 2;
            cell1.BorderWidth = 2f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthLeft = 1f;
            cell1.BorderWidthBottom = 1f;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.GrayFill = 0.9f;
            table.AddCell(cell1);

            // Each row i uses column 0 as the input register name and column 3 as the holding
            // register name. A null array leaves only the title rows.
            String[,] modbusArray = component.getModBusAddressList();
            if (modbusArray != null)
            {
                for (int i = 0; i < modbusArray.GetLength(0); i++)
                {
                    // The input and holding address cells use the same expression, so both halves
                    // show the same address label in each row.
                    cell1 = new PdfPCell(new Phrase((component.getNodenumber() + i)));
                    cell1.Padding = 3;
                    cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    cell1.BorderWidthLeft = 2f;
                    // Only the final row gets the 2-point bottom edge, which closes the outer
                    // frame drawn by the 2-point left and right borders.
                    if (i == modbusArray.GetLength(0) - 1)
                    {
                        cell1.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell1);
                    // An empty-string name is shown as "-".
                    cell1 = new PdfPCell(new Phrase(modbusArray[i, 0] != "" ? modbusArray[i, 0] : "-"));
                    cell1.Padding = 3;
                    cell1.BorderWidthRight = 1f;
                    if (i == modbusArray.GetLength(0) - 1)
                    {
                        cell1.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell1);
                    cell1 = new PdfPCell(new Phrase((component.getNodenumber() + i)));
                    cell1.Padding = 3;
                    cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    cell1.BorderWidthLeft = 1f;
                    if (i == modbusArray.GetLength(0) - 1)
                    {
                        cell1.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell1);

                    cell1 = new PdfPCell(new Phrase(modbusArray[i, 3] != "" ? modbusArray[i, 3] : "-"));
                    cell1.Padding = 3;
                    cell1.BorderWidthRight = 2f;
                    if (i == modbusArray.GetLength(0) - 1)
                    {
                        cell1.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell1);
                }
            }
            document.Add(table);
            #endregion ModBus Table

            // Two blank paragraphs separate this component from the next one on the same page.
            document.Add(new Paragraph("\n"));
            document.Add(new Paragraph("\n"));
        }

        /// <summary>
        /// Appends one row (node, name, location) to the table LoadDocument made for this
        /// component, then adds that table to the document. LoadDocument builds a new table per
        /// call, so each call emits its own table.
        /// </summary>
        private void addNodeComponent(Document document, ClassComponentsInterface component, PdfPTable compTable, bool lastComponent)
        {
            #region component stuff

            PdfPCell cell1 = new PdfPCell(new Phrase(component.getNodenumber()));
            cell1.Padding = 3;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.BorderWidthLeft = 2f;
            cell1.BorderWidthRight = 1f;
            if (lastComponent)
            {
                cell1.BorderWidthBottom = 2f;
            }
            compTable.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase(component.getComponentName()));
            cell1.Padding = 3;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.BorderWidthLeft = 0.5f;
            cell1.BorderWidthRight = 1f;
            if (lastComponent)
            {
                cell1.BorderWidthBottom = 2f;
            }
            compTable.AddCell(cell1);

            // A null location becomes a single space, so the Phrase always gets text.
            cell1 = new PdfPCell(new Phrase((component.getLocation() == null ? " " : component.getLocation())));
            cell1.Padding = 3;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cell1.BorderWidthLeft = 0.5f;
            cell1.BorderWidthRight = 2f;
            if (lastComponent)
            {
                cell1.BorderWidthBottom = 2f;
            }
            compTable.AddCell(cell1);

            document.Add(compTable);
            #endregion component stuff
        }

        /// <summary>
        /// Writes one component's settings section: the same banner box as addModbusComponent, then
        /// a numbered table of setting names and values.
        /// </summary>
        private void addSettingsComponent(Document document, ClassComponentsInterface component)
        {
            #region component stuff

            PdfPTable componentTable = new PdfPTable(2);
            float[] componentWidths = new float[] { 20f, 80f };
            componentTable.SetWidths(componentWidths);
            componentTable.WidthPercentage = 100;

            Font componentFont = FontFactory.GetFont("Verdana", 16, iTextSharp.text.Font.BOLD, BaseColor.White);
            PdfPCell cell1 = new PdfPCell(new Phrase(component.getComponentName() + " - Node: " + component.getNodenumber(), componentFont));
            cell1.BorderWidth = 3f;
            cell1.BorderWidthBottom = 0.5f;
            cell1.BackgroundColor = BaseColor.Black;
            cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell1.Colspan = 2;
            componentTable.AddCell(cell1);

            cell1 = new PdfPCell(new Phrase(" Extra info \n (location):"));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthRight = 0.5f;
            cell1.Rowspan = 2;
            componentTable.AddCell(cell1);


            cell1 = new PdfPCell(new Phrase((component.getLocation() == null ? " " : component.getLocation())));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0.5f;
            cell1.BorderWidthLeft = 0.5f;
            cell1.BorderWidthBottom = 0f;
            componentTable.AddCell(cell1);


            cell1 = new PdfPCell(new Phrase(" "));
            cell1.Padding = 3;
            cell1.BorderWidth = 3f;
            cell1.BorderWidthTop = 0f;
            cell1.BorderWidthLeft = 0.5f;
            componentTable.AddCell(cell1);

            document.Add(componentTable);

            document.Add(new Paragraph("\n"));

            #endregion component stuff

            #region settings table

            PdfPTable table = new PdfPTable(3);
            float[] widths = new float[] { 5f, 60f, 35f };
            table.SetWidths(widths);
            table.WidthPercentage = 100;

            PdfPCell cell;

            cell = new PdfPCell(new Phrase("#"));
            cell.Padding = 3;
            cell.Colspan = 1;
            cell.BorderWidth = 2f;
            cell.BorderWidthRight = 1f;
            cell.BorderWidthBottom = 1f;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell.GrayFill = 0.9f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Setting"));
            cell.Padding = 3;
            cell.Colspan = 1;
            cell.BorderWidth = 2f;
            cell.BorderWidthRight = 1f;
            cell.BorderWidthLeft = 0.5f;
            cell.BorderWidthBottom = 1f;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell.GrayFill = 0.9f;
            table.AddCell(cell);

            cell = new PdfPCell(new Phrase("Value"));
            cell.Padding = 3;
            cell.Colspan = 1;
            cell.BorderWidth = 2f;
            cell.BorderWidthLeft = 0.5f;
            cell.BorderWidthBottom = 1f;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell.GrayFill = 0.9f;
            table.AddCell(cell);

            // In each entry, [1] is the setting name and [2] its value, the same layout
            // createHeader searches. A null list leaves only the column titles.
            List<String[]> settings = component.getUserSettings();
            if (settings != null)
            {
                for (int i = 0; i < settings.Count; i++)
                {
                    // Rows are numbered from 1, so entry index 0 shows "1".
                    cell = new PdfPCell(new Phrase((i+1) + ""));
                    cell.Padding = 3;
                    cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    cell.BorderWidthLeft = 2f;
                    cell.BorderWidthRight = 1f;
                    if (i == settings.Count - 1)
                    {
                        cell.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(settings[i][1]));
                    cell.Padding = 3;
                    cell.BorderWidthRight = 1f;
                    if (i == settings.Count - 1)
                    {
                        cell.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell);

                    cell = new PdfPCell(new Phrase(settings[i][2]));
                    cell.Padding = 3;
                    cell.BorderWidthRight = 2f;
                    cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                    if (i == settings.Count - 1)
                    {
                        cell.BorderWidthBottom = 2f;
                    }
                    table.AddCell(cell);
                }
            }

            document.Add(table);
            #endregion ModBus Table

            document.Add(new Paragraph("\n"));
            document.Add(new Paragraph("\n"));
        }

        /// <summary>
        /// Appends one row per error of the component to the table from LoadDocument, then adds the
        /// table once. Each error is indexed as [0] severity code, [1] node, [2] component and [3]
        /// text, matching the column titles.
        /// </summary>
        private void addErrors(Document document, ClassComponentsInterface component, PdfPTable compTable, bool lastComponent)
        {
            #region component stuff

            for (int i = 0; i < component.getErrors().Count; i++)
            {
                String errorText = "";
                System.Drawing.Color errorColor = SystemColors.Window;

                // Codes "1", "2" and "3" map to INFO, WARN and ERR with the colours from
                // Constants. Any other code leaves the text empty and keeps the window background
                // colour.
                switch (component.getErrors()[i][0])
                {
                    case "1":
                        errorColor = Constants.color_info;
                        errorText = "INFO";
                        break;
                    case "2":
                        errorColor = Constants.color_warning;
                        errorText = "WARN";
                        break;
                    case "3":
                        errorColor = Constants.color_error;
                        errorText = "ERR";
                        break;
                }

                PdfPCell cell1 = new PdfPCell(new Phrase(errorText));
                cell1.Padding = 3;
                cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell1.BorderWidthLeft = 2f;
                cell1.BorderWidthRight = 1f;
                cell1.BackgroundColor = new BaseColor(errorColor);
                // The 2-point bottom edge goes only on the last error of the final componentList
                // entry, closing the table frame.
                if (lastComponent && i == component.getErrors().Count - 1)
                {
                    cell1.BorderWidthBottom = 2f;
                }
                compTable.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(component.getErrors()[i][1]));
                cell1.Padding = 3;
                cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell1.BorderWidthLeft = 0.5f;
                cell1.BorderWidthRight = 1f;

                if (lastComponent && i == component.getErrors().Count - 1)
                {
                    cell1.BorderWidthBottom = 2f;
                }
                compTable.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(component.getErrors()[i][2]));
                cell1.Padding = 3;
                cell1.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                cell1.BorderWidthLeft = 0.5f;
                cell1.BorderWidthRight = 1f;
                if (lastComponent && i == component.getErrors().Count - 1)
                {
                    cell1.BorderWidthBottom = 2f;
                }
                compTable.AddCell(cell1);

                cell1 = new PdfPCell(new Phrase(component.getErrors()[i][3]));
                cell1.Padding = 3;
                cell1.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
                cell1.BorderWidthLeft = 0.5f;
                cell1.BorderWidthRight = 2f;
                if (lastComponent && i == component.getErrors().Count - 1)
                {
                    cell1.BorderWidthBottom = 2f;
                }
                compTable.AddCell(cell1);
            }

            // This runs even when the component has no errors, so a component at the start of a
            // page still emits a table holding just the column titles.
            document.Add(compTable);
            #endregion component stuff
        }


        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // If nothing is checked, the currently selected item (or the first item when none is
            // selected) gets checked so the preview is never built from an empty selection. This
            // handler also runs on every list selection change and report type change.
            if (checkedListBox1.CheckedItems.Count < 1 && checkedListBox1.Items.Count > 0) checkedListBox1.SetItemChecked(Math.Max(checkedListBox1.SelectedIndex, 0), true);
            // A null path rebuilds and displays the preview only, without copying it anywhere.
            createPDF(null);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Print mode hands the file from the most recent preview to the shell's print verb
            // instead of rebuilding it, then disposes the form without waiting for the print to
            // finish.
            if (print)
            {
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo()
                {
                    CreateNoWindow = true,
                    Verb = "print",
                    FileName = tempSaveLocation
                };
                p.Start();

                this.Dispose();
            }
            else
            {
                // The suggested name is the current time as yyMMdd_HHmm, a dash, and the report
                // name with spaces turned into underscores, ending like "-Network_nodelist".
                // DefaultExt appends .pdf.
                saveFileDialog1.FileName = DateTime.Now.ToString("yyMMdd_HHmm") + "-" + comboBox1.SelectedItem.ToString().Replace(' ', '_');
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                DialogResult dr = saveFileDialog1.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // Rebuilds into the other temporary file, copies it to the chosen path, then
                    // disposes the form. Cancelling the dialog leaves the form open.
                    createPDF(saveFileDialog1.FileName);
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes the form directly. This button is also the form's CancelButton, so pressing
        /// Escape lands here too.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Checks every item, then rebuilds the preview once at the end.
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, true);
            buttonPreview_Click(sender, e);
        }

        /// <summary>
        /// Leaves only the first item checked. SetItemChecked(0) throws ArgumentOutOfRangeException
        /// when the list is empty.
        /// </summary>
        private void buttonSelectOne_Click(object sender, EventArgs e)
        {
            checkedListBox1.SetItemChecked(0, true);
            for (int i = 1; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, false);
            buttonPreview_Click(sender, e);
        }
    }

}
