/*
 * Fits a series of Chebyshev polynomials to sample points by least squares and evaluates the
 * fitted series. lsquare builds the matrix of T_j(x_i), forms the normal equations with MatTrans
 * and MatProd, and solves them in place with Gauss. polival then sums the same basis with the
 * coefficients lsquare wrote into p.
 */
namespace ChebTrendWin
{
    internal class Cheb
    {
        /// <summary>
        /// Writes into p[0..order-1] the coefficients minimizing the squared error of the sum of
        /// p[j]*T_j(x[i]) against y[i] over the first N points. x and y need N entries and p needs
        /// order slots; x enters the basis unscaled.
        /// </summary>
        public void lsquare(double[] x, int N, double[] y, int order, double[] p)
        {

            double[][] a, at, b, c, r;

            double det;
            int i, j, nrhs;

            a = new double[N][];
            r = new double[N][];
            b = null;
            c = null;
            at = null;
            for (i = 0; i < N; i++)
            {
                a[i] = new double[order];
                r[i] = new double[1];
            }
            for (i = 0; i < N; i++)
            {
                for (j = 0; j < order; j++) a[i][j] = Chebyshev(x[i], j);
                r[i][0] = y[i];
            }

            // c = AᵀA is order×order and b = Aᵀy is order×1. Gauss overwrites b with the solution;
            // e.g. order 2 fits p[0] + p[1]*x, a straight line.
            at = MatTrans(a, N, order);
            c = MatProd(at, a, order, N, order);
            b = MatProd(at, r, order, N, 1);
            nrhs = 1;

            Gauss(c, b, order, nrhs, out det);
            for (j = 0; j < order; j++) p[j] = b[j][0];
        }

        public double polival(double x, double[] p, int nn)
        {
            double c = 0;
            int j;

            // Example: p = {1, 2}, nn = 2, x = 0.5 gives 1*T0 + 2*T1 = 1 + 1 = 2.
            for (j = 0; j < nn; j++) c += Chebyshev(x, j) * p[j];

            return c;
        }

        /// <summary>
        /// Uses T_k = 2x*T_(k-1) - T_(k-2), with a holding the newest term and b the one before.
        /// For x = 0.5, ord 2 gives 2*0.5*0.5 - 1 = -0.5 and ord 3 gives 2*0.5*(-0.5) - 0.5 = -1.
        /// </summary>
        private double Chebyshev(double x, int ord)
        {
            double a, b, e;
            int k;
            if (ord == 0) a = 1;
            else
            {
                a = x; // first order chebyshev (ord=1)
                b = 1; // zero order chebyshev (ord=0)
                for (k = 2; k <= ord; k++)
                {
                    e = b;
                    b = a;
                    a = 2 * x * b - e;
                }
            }
            return a;
        }

        /// <summary>
        /// Returns a new nr_cols×nr_rows array and only reads A.
        /// </summary>
        private double[][] MatTrans(double[][] A, int nr_rows, int nr_cols)
        {
            double[][] C;
            int i, j;

            C = new double[nr_cols][];
            for (i = 0; i < nr_cols; i++) C[i] = new double[nr_rows];

            for (i = 0; i < nr_rows; i++)
            {
                for (j = 0; j < nr_cols; j++) C[j][i] = A[i][j];
            }

            return C;
        }

        /// <summary>
        /// Multiplies an l×m A by an m×n B into a new l×n array.
        /// </summary>
        private double[][] MatProd(double[][] A, double[][] B, int l, int m, int n)
        {
            double[][] C;
            int i, j, k;
            double s;


            C = new double[l][];
            for (i = 0; i < l; i++) C[i] = new double[n];

            for (i = 0; i < l; i++)
                for (j = 0; j < n; j++)
                {
                    s = 0;
                    for (k = 0; k < m; k++) s += A[i][k] * B[k][j];
                    C[i][j] = s;
                }

            return C;
        }

        /// <summary>
        /// Solves A·X = B in place for nr_syst right-hand columns: elimination leaves A
        /// upper-triangular with an implicit unit diagonal, and back substitution leaves X in B.
        /// Returns 1 as soon as a column has no nonzero pivot, 0 after a full solve. det collects
        /// the product of the pivots.
        /// </summary>
        private int Gauss(double[][] A, double[][] B, int nr_eq, int nr_syst, out double det)
        {

            double max_el, m, a;
            int k, l = 0, j, t;
            det = 1.0;
            for (j = 0; j < nr_eq; j++)
            {
                max_el = 0;
                // Partial pivoting: the row with the largest absolute value in column j at or
                // below the diagonal becomes the pivot row. This keeps each factor A[k][j]/A[j][j]
                // at most 1 in magnitude.
                for (k = j; k < nr_eq; k++) if (max_el < System.Math.Abs(A[k][j]))
                    {
                        max_el = System.Math.Abs(A[k][j]);
                        l = k;
                    }
                if (max_el == 0.0)
                {
                    return (1);
                }

                if (l != j)
                {
                    for (k = j; k < nr_eq; k++)
                    {
                        a = A[l][k];
                        A[l][k] = A[j][k];
                        A[j][k] = a;
                    }
                    for (k = 0; k < nr_syst; k++)
                    {
                        a = B[l][k];
                        B[l][k] = B[j][k];
                        B[j][k] = a;
                    }

                }

                det *= A[j][j];
                // The pivot row is divided by its pivot from column j+1 on. A[j][j] stays unscaled
                // and is never read again, so later steps treat the diagonal as 1.
                m = 1.0 / A[j][j];

                for (k = j + 1; k < nr_eq; k++) A[j][k] *= m;
                for (k = 0; k < nr_syst; k++) B[j][k] *= m;

                for (k = j + 1; k < nr_eq; k++)
                {
                    m = A[k][j];
                    for (l = j + 1; l < nr_eq; l++) A[k][l] -= A[j][l] * m;
                    for (l = 0; l < nr_syst; l++) B[k][l] -= B[j][l] * m;
                }
            }

            // Works from the last row up: each B[k][l] is already normalized, so subtracting
            // A[k][t]*B[t][l] for the solved rows below finishes it.
            for (k = nr_eq - 1; k >= 0; k--)
            {
                for (l = 0; l < nr_syst; l++)
                {
                    a = B[k][l];
                    for (t = k + 1; t < nr_eq; t++) a -= A[k][t] * B[t][l];
                    B[k][l] = a;
                }
            }

            return (0);

        }
    }
}
