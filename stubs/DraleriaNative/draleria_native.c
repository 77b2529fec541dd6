/*
 * Stand-in for the native derate and heat-rejection library that FennoRen's DraleriaEngine loads
 * through DllImport under the name "Microsoft.Office.Interop.Word.dll" (entry points AlphaECMS and
 * HRTberechnungGenset). It is a plain replacement, not the maker's model: it derates the engine's
 * nominal power with simple linear rules and splits the effective power into heat loads.
 *
 * The engine is named by its derate id; this stand-in reads that id as the engine's nominal power
 * in kWm at reference conditions (25 °C, 1000 m, intake 25, exhaust 50, coolant up to 90 °C).
 * Every argument is a double passed by reference, in the order DraleriaEngine passes them.
 */

#define REF_TEMPERATURE 25.0      /* °C up to which no temperature derate applies */
#define REF_ALTITUDE 1000.0       /* m up to which no altitude derate applies */
#define REF_INTAKE 25.0           /* intake restriction without derate */
#define REF_EXHAUST 50.0          /* exhaust back pressure without derate */
#define REF_COOLANT 90.0          /* coolant temperature without derate, °C */
#define MIN_ALPHA 0.5             /* below this the deration is out of range */
#define VERSION 1.0

/* Ranges the routines accept; they are also reported back to the caller. */
#define T0_MIN -40.0
#define T0_MAX 60.0
#define TWV_MIN -40.0
#define TWV_MAX 120.0
#define DPAN_MIN 0.0
#define DPAN_MAX 100.0
#define DPAB_MIN 0.0
#define DPAB_MAX 200.0
#define H0_MIN -500.0
#define H0_MAX 5000.0

/* Share of the effective power that goes to the high-temperature (jacket water) and the
   low-temperature (charge air) circuit at reference conditions. */
#define HT_SHARE 0.45
#define NT_SHARE 0.18

static double over(double value, double limit)
{
    return value > limit ? value - limit : 0.0;
}

/* Derates the nominal power; returns the error code (0 when the call is valid). */
static double derate(double t0, double twvllk, double dpan, double dpab, double h0, double id,
                     double *pnenn, double *alpha)
{
    *pnenn = 0.0;
    *alpha = 0.0;
    if (id <= 0.0
        || t0 < T0_MIN || t0 > T0_MAX
        || twvllk < TWV_MIN || twvllk > TWV_MAX
        || dpan < DPAN_MIN || dpan > DPAN_MAX
        || dpab < DPAB_MIN || dpab > DPAB_MAX
        || h0 < H0_MIN || h0 > H0_MAX)
        return -1.0;

    /* 0.5 % a degree above 25 °C, 1 % a 100 m above 1000 m, 0.1 % a unit of intake and 0.05 % a
       unit of exhaust above their reference, 0.5 % a degree of coolant above 90 °C. */
    *alpha = 1.0
             - 0.005 * over(t0, REF_TEMPERATURE)
             - 0.0001 * over(h0, REF_ALTITUDE)
             - 0.001 * over(dpan, REF_INTAKE)
             - 0.0005 * over(dpab, REF_EXHAUST)
             - 0.005 * over(twvllk, REF_COOLANT);
    if (*alpha < MIN_ALPHA)
    {
        *alpha = 0.0;
        return 4.0;
    }
    *pnenn = id;
    return 0.0;
}

static void ranges(double *hmax, double *tappstd, double *t7max, double *t0min, double *t0max,
                   double *twvllkmin, double *twvllkmax, double *dpanmin, double *dpanmax,
                   double *dpabmin, double *dpabmax, double *h0min, double *h0max)
{
    *hmax = REF_ALTITUDE;
    *tappstd = REF_TEMPERATURE;
    *t7max = REF_COOLANT;
    *t0min = T0_MIN;
    *t0max = T0_MAX;
    *twvllkmin = TWV_MIN;
    *twvllkmax = TWV_MAX;
    *dpanmin = DPAN_MIN;
    *dpanmax = DPAN_MAX;
    *dpabmin = DPAB_MIN;
    *dpabmax = DPAB_MAX;
    *h0min = H0_MIN;
    *h0max = H0_MAX;
}

/* Derate: nominal and effective power of the engine at the given site conditions. */
void AlphaECMS(double *t0, double *twvllk, double *dpan, double *dpab, double *h0, double *id,
               double *curveCompare, double *pnenn, double *peff, double *alpha, double *qreg,
               double *hmax, double *tappstd, double *t7max, double *t0min, double *t0max,
               double *twvllkmin, double *twvllkmax, double *dpanmin, double *dpanmax,
               double *dpabmin, double *dpabmax, double *h0min, double *h0max, double *error,
               double *version)
{
    (void)curveCompare;
    *error = derate(*t0, *twvllk, *dpan, *dpab, *h0, *id, pnenn, alpha);
    *peff = *pnenn * *alpha;
    *qreg = 0.0;
    ranges(hmax, tappstd, t7max, t0min, t0max, twvllkmin, twvllkmax, dpanmin, dpanmax, dpabmin,
           dpabmax, h0min, h0max);
    *version = VERSION;
}

/* Heat rejection to the jacket water (ht) and charge air (nt) circuits at the requested power
   (at the effective power when none is requested), and at 110 % of it. The *tvu values are the
   same loads at reference conditions. */
void HRTberechnungGenset(double *t0, double *twvllk, double *dpan, double *dpab, double *h0,
                         double *id, double *calcMethod, double *pwunsch, double *pnenn,
                         double *peff, double *alpha, double *qreg, double *hmax, double *tappstd,
                         double *t7max, double *t0min, double *t0max, double *twvllkmin,
                         double *twvllkmax, double *dpanmin, double *dpanmax, double *dpabmin,
                         double *dpabmax, double *h0min, double *h0max, double *error,
                         double *version, double *qhttvu, double *qnttvu, double *qhttvu110,
                         double *qnttvu110, double *h0tvu, double *qht, double *qnt,
                         double *qht110, double *qnt110)
{
    double p, htFactor, ntFactor;

    (void)calcMethod;
    *error = derate(*t0, *twvllk, *dpan, *dpab, *h0, *id, pnenn, alpha);
    ranges(hmax, tappstd, t7max, t0min, t0max, twvllkmin, twvllkmax, dpanmin, dpanmax, dpabmin,
           dpabmax, h0min, h0max);
    *version = VERSION;
    *qreg = 0.0;
    *h0tvu = *h0;

    *peff = *pnenn * *alpha;
    if (*error == 0.0 && *pwunsch < 0.0)
        *error = -1.0;
    if (*error != 0.0)
    {
        *peff = *qht = *qnt = *qht110 = *qnt110 = 0.0;
        *qhttvu = *qnttvu = *qhttvu110 = *qnttvu110 = 0.0;
        return;
    }

    p = *pwunsch > 0.0 && *pwunsch < *peff ? *pwunsch : *peff;
    *peff = p;

    /* Hotter air and thinner air put more heat into the coolant and the charge air. */
    htFactor = HT_SHARE * (1.0 + 0.004 * over(*t0, REF_TEMPERATURE));
    ntFactor = NT_SHARE * (1.0 + 0.01 * over(*t0, REF_TEMPERATURE)) * (1.0 + 0.0001 * over(*h0, 0.0));

    *qht = p * htFactor;
    *qnt = p * ntFactor;
    *qht110 = 1.1 * p * htFactor;
    *qnt110 = 1.1 * p * ntFactor;
    *qhttvu = p * HT_SHARE;
    *qnttvu = p * NT_SHARE;
    *qhttvu110 = 1.1 * p * HT_SHARE;
    *qnttvu110 = 1.1 * p * NT_SHARE;
}
