/*
 * Shows vacancy records in a read-only grid that can be reloaded with a search term. The
 * constructor builds the controls and then does a first load with null. The Buscar button reloads
 * using the text box contents. Each load creates a new CtrlVacantes and sets the result of
 * consulta as the grid's DataSource. The grid uses fixed columns that bind by property name, so
 * the returned rows only show data in properties whose names match those columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sistema
{
    public class NuevoDGV : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtCampo;
        private System.Windows.Forms.DataGridView DGVVacante;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn posicionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn puestoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDeptoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adscripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nivelPuestoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salarioDiarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salarioMensualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salarioAnualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aguinaldoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcDespDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn despensaAnualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn diaServirDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn diaPoliciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bonoDespFinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn compServDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumaAnualesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn conceptoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn conceptoAnualDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jornadaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoPuestoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vigenteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoPagoDataGridViewTextBoxColumn;
        /// <summary>
        /// At design time this source is typed to CtrlVacantes; cargarTabla replaces it as the
        /// grid's DataSource at runtime.
        /// </summary>
        private System.Windows.Forms.BindingSource ctrlVacantesBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;

        public NuevoDGV()
        {
            InitializeComponent();
            // This runs after InitializeComponent because DGVVacante must already exist; null is
            // passed as the search term for the first load.
            cargarTabla(null);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The text is passed unchanged, so an empty box sends an empty string, not null.
            cargarTabla(txtCampo.Text);
        }

        private void cargarTabla(string dato)
        {
            CtrlVacantes vac = new CtrlVacantes();
            // Because AutoGenerateColumns is false, properties with no matching DataPropertyName
            // are not shown, and columns whose property is missing stay empty.
            DGVVacante.DataSource = vac.consulta(dato);
        }

        private void NuevoDGV_Load(object sender, EventArgs e)
        {
            // The "D" format gives the long date pattern of the current culture; it is set once on
            // Load and is not refreshed.
            label1.Text = DateTime.Now.ToString("D");
        }

        /// <summary>
        /// components owns the binding sources; the base call disposes the child controls in
        /// Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header is set to the property name itself, so headers read like "Salario_Diario".
        /// Every column becomes read-only and 125 pixels wide.
        /// </summary>
        private static void ConfigurarColumna(System.Windows.Forms.DataGridViewTextBoxColumn columna, string propiedad, string nombre)
        {
            columna.DataPropertyName = propiedad;
            columna.HeaderText = propiedad;
            columna.MinimumWidth = 6;
            columna.Name = nombre;
            columna.ReadOnly = true;
            columna.Width = 125;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.txtCampo = new System.Windows.Forms.TextBox();
            this.DGVVacante = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posicionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puestoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDeptoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adscripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nivelPuestoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salarioDiarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salarioMensualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salarioAnualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aguinaldoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcDespDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.despensaAnualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diaServirDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diaPoliciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bonoDespFinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compServDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumaAnualesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conceptoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conceptoAnualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jornadaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoPuestoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vigenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoPagoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctrlVacantesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DGVVacante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlVacantesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(250, 180, 120);
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(250, 145, 50);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.button1.Location = new System.Drawing.Point(201, 23);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "Buscar";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtCampo
            // 
            this.txtCampo.BackColor = System.Drawing.Color.FromArgb(250, 145, 50);
            this.txtCampo.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtCampo.Location = new System.Drawing.Point(10, 27);
            this.txtCampo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCampo.Name = "txtCampo";
            this.txtCampo.Size = new System.Drawing.Size(186, 23);
            this.txtCampo.TabIndex = 1;
            // 
            // DGVVacante
            // 
            this.DGVVacante.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DGVVacante.AutoGenerateColumns = false;
            this.DGVVacante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVVacante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.idDataGridViewTextBoxColumn,
                this.posicionDataGridViewTextBoxColumn,
                this.puestoDataGridViewTextBoxColumn,
                this.departamentoDataGridViewTextBoxColumn,
                this.noDeptoDataGridViewTextBoxColumn,
                this.adscripcionDataGridViewTextBoxColumn,
                this.areaDataGridViewTextBoxColumn,
                this.nivelPuestoDataGridViewTextBoxColumn,
                this.salarioDiarioDataGridViewTextBoxColumn,
                this.salarioMensualDataGridViewTextBoxColumn,
                this.salarioAnualDataGridViewTextBoxColumn,
                this.aguinaldoDataGridViewTextBoxColumn,
                this.porcDespDataGridViewTextBoxColumn,
                this.despensaAnualDataGridViewTextBoxColumn,
                this.diaServirDataGridViewTextBoxColumn,
                this.diaPoliciaDataGridViewTextBoxColumn,
                this.bonoDespFinDataGridViewTextBoxColumn,
                this.compServDataGridViewTextBoxColumn,
                this.sumaAnualesDataGridViewTextBoxColumn,
                this.categoriaDataGridViewTextBoxColumn,
                this.conceptoDataGridViewTextBoxColumn,
                this.conceptoAnualDataGridViewTextBoxColumn,
                this.jornadaDataGridViewTextBoxColumn,
                this.tipoPuestoDataGridViewTextBoxColumn,
                this.vigenteDataGridViewTextBoxColumn,
                this.tipoPagoDataGridViewTextBoxColumn});
            this.DGVVacante.DataSource = this.ctrlVacantesBindingSource;
            this.DGVVacante.Location = new System.Drawing.Point(10, 58);
            this.DGVVacante.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.DGVVacante.Name = "DGVVacante";
            this.DGVVacante.RowHeadersWidth = 51;
            this.DGVVacante.RowTemplate.Height = 24;
            this.DGVVacante.Size = new System.Drawing.Size(971, 498);
            this.DGVVacante.TabIndex = 2;
            // 
            // columnas
            // 
            ConfigurarColumna(this.idDataGridViewTextBoxColumn, "Id", "idDataGridViewTextBoxColumn");
            ConfigurarColumna(this.posicionDataGridViewTextBoxColumn, "Posicion", "posicionDataGridViewTextBoxColumn");
            ConfigurarColumna(this.puestoDataGridViewTextBoxColumn, "Puesto", "puestoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.departamentoDataGridViewTextBoxColumn, "Departamento", "departamentoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.noDeptoDataGridViewTextBoxColumn, "No_Depto", "noDeptoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.adscripcionDataGridViewTextBoxColumn, "Adscripcion", "adscripcionDataGridViewTextBoxColumn");
            ConfigurarColumna(this.areaDataGridViewTextBoxColumn, "Area", "areaDataGridViewTextBoxColumn");
            ConfigurarColumna(this.nivelPuestoDataGridViewTextBoxColumn, "NivelPuesto", "nivelPuestoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.salarioDiarioDataGridViewTextBoxColumn, "Salario_Diario", "salarioDiarioDataGridViewTextBoxColumn");
            ConfigurarColumna(this.salarioMensualDataGridViewTextBoxColumn, "Salario_Mensual", "salarioMensualDataGridViewTextBoxColumn");
            ConfigurarColumna(this.salarioAnualDataGridViewTextBoxColumn, "Salario_Anual", "salarioAnualDataGridViewTextBoxColumn");
            ConfigurarColumna(this.aguinaldoDataGridViewTextBoxColumn, "Aguinaldo", "aguinaldoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.porcDespDataGridViewTextBoxColumn, "PorcDesp", "porcDespDataGridViewTextBoxColumn");
            ConfigurarColumna(this.despensaAnualDataGridViewTextBoxColumn, "Despensa_Anual", "despensaAnualDataGridViewTextBoxColumn");
            ConfigurarColumna(this.diaServirDataGridViewTextBoxColumn, "Dia_Servir", "diaServirDataGridViewTextBoxColumn");
            ConfigurarColumna(this.diaPoliciaDataGridViewTextBoxColumn, "DiaPolicia", "diaPoliciaDataGridViewTextBoxColumn");
            ConfigurarColumna(this.bonoDespFinDataGridViewTextBoxColumn, "Bono_Desp_Fin", "bonoDespFinDataGridViewTextBoxColumn");
            ConfigurarColumna(this.compServDataGridViewTextBoxColumn, "Comp_Serv", "compServDataGridViewTextBoxColumn");
            ConfigurarColumna(this.sumaAnualesDataGridViewTextBoxColumn, "SumaAnuales", "sumaAnualesDataGridViewTextBoxColumn");
            ConfigurarColumna(this.categoriaDataGridViewTextBoxColumn, "Categoria", "categoriaDataGridViewTextBoxColumn");
            ConfigurarColumna(this.conceptoDataGridViewTextBoxColumn, "Concepto", "conceptoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.conceptoAnualDataGridViewTextBoxColumn, "Concepto_Anual", "conceptoAnualDataGridViewTextBoxColumn");
            ConfigurarColumna(this.jornadaDataGridViewTextBoxColumn, "Jornada", "jornadaDataGridViewTextBoxColumn");
            ConfigurarColumna(this.tipoPuestoDataGridViewTextBoxColumn, "Tipo_Puesto", "tipoPuestoDataGridViewTextBoxColumn");
            ConfigurarColumna(this.vigenteDataGridViewTextBoxColumn, "Vigente", "vigenteDataGridViewTextBoxColumn");
            ConfigurarColumna(this.tipoPagoDataGridViewTextBoxColumn, "TipoPago", "tipoPagoDataGridViewTextBoxColumn");
            // 
            // ctrlVacantesBindingSource
            // 
            this.ctrlVacantesBindingSource.DataSource = typeof(CtrlVacantes);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.label1.Location = new System.Drawing.Point(371, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // NuevoDGV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 145, 50);
            this.ClientSize = new System.Drawing.Size(992, 568);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGVVacante);
            this.Controls.Add(this.txtCampo);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "NuevoDGV";
            this.Text = "NuevoDGV";
            this.Load += new System.EventHandler(this.NuevoDGV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVVacante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlVacantesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
