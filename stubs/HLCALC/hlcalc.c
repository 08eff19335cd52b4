/* Stands in for HLCALC.dll, the native expression evaluator behind calc_check_express and calc_express_real. */
/*
 * The formula arrives as ASCII bytes ending in a newline (the buffer carries no NUL): numbers,
 * + - * / % ^ (power), comparisons (< <= > >= == = != <>), && || !, ?:, parentheses and the
 * functions abs sqrt sin cos tan asin acos atan exp ln log floor ceil round pow min max and the
 * constant pi. calc_check_express returns 0 for a valid formula, 1 for a syntax error;
 * calc_express_real returns its value (0 when the formula is not valid).
 */
#include <ctype.h>
#include <math.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    const char *p;
    int err;
} parser;

static double parse_expr(parser *ps);

static int at_end(char c) { return c == '\n' || c == '\r' || c == '\0'; }

static void skip_ws(parser *ps)
{
    while (*ps->p == ' ' || *ps->p == '\t')
        ps->p++;
}

static int accept(parser *ps, const char *tok)
{
    size_t n = strlen(tok);
    skip_ws(ps);
    if (strncmp(ps->p, tok, n) == 0) {
        ps->p += n;
        return 1;
    }
    return 0;
}

static double parse_number(parser *ps)
{
    char buf[64];
    size_t n = 0;
    const char *s = ps->p;
    while ((isdigit((unsigned char)*s) || *s == '.') && n < sizeof(buf) - 1)
        buf[n++] = *s++;
    if ((*s == 'e' || *s == 'E') && n < sizeof(buf) - 3) {
        const char *t = s + 1;
        if (*t == '+' || *t == '-')
            t++;
        if (isdigit((unsigned char)*t)) {
            while (s < t)
                buf[n++] = *s++;
            while (isdigit((unsigned char)*s) && n < sizeof(buf) - 1)
                buf[n++] = *s++;
        }
    }
    buf[n] = '\0';
    char *end;
    double v = strtod(buf, &end);
    if (n == 0 || *end != '\0')
        ps->err = 1;
    ps->p = s;
    return v;
}

static double call_func(parser *ps, const char *name, double *a, int n)
{
    struct { const char *name; double (*f)(double); } f1[] = {
        {"abs", fabs}, {"sqrt", sqrt}, {"sin", sin}, {"cos", cos}, {"tan", tan},
        {"asin", asin}, {"acos", acos}, {"atan", atan}, {"exp", exp}, {"ln", log},
        {"log", log10}, {"floor", floor}, {"ceil", ceil}, {"round", round},
    };
    for (size_t i = 0; i < sizeof(f1) / sizeof(f1[0]); i++)
        if (strcmp(name, f1[i].name) == 0) {
            if (n != 1) { ps->err = 1; return 0; }
            return f1[i].f(a[0]);
        }
    if (strcmp(name, "pow") == 0) {
        if (n != 2) { ps->err = 1; return 0; }
        return pow(a[0], a[1]);
    }
    if (strcmp(name, "min") == 0 || strcmp(name, "max") == 0) {
        if (n < 1) { ps->err = 1; return 0; }
        double v = a[0];
        for (int i = 1; i < n; i++)
            v = (name[1] == 'i') ? fmin(v, a[i]) : fmax(v, a[i]);
        return v;
    }
    ps->err = 1;
    return 0;
}

static double parse_primary(parser *ps)
{
    skip_ws(ps);
    char c = *ps->p;
    if (isdigit((unsigned char)c) || c == '.')
        return parse_number(ps);
    if (c == '(') {
        ps->p++;
        double v = parse_expr(ps);
        if (!accept(ps, ")"))
            ps->err = 1;
        return v;
    }
    if (isalpha((unsigned char)c)) {
        char name[16];
        size_t n = 0;
        while (isalpha((unsigned char)*ps->p)) {
            if (n < sizeof(name) - 1)
                name[n++] = (char)tolower((unsigned char)*ps->p);
            ps->p++;
        }
        name[n] = '\0';
        if (!accept(ps, "(")) {
            if (strcmp(name, "pi") == 0)
                return M_PI;
            ps->err = 1;
            return 0;
        }
        double args[16];
        int argc = 0;
        if (!accept(ps, ")")) {
            do {
                double v = parse_expr(ps);
                if (argc < 16)
                    args[argc++] = v;
                else
                    ps->err = 1;
            } while (!ps->err && accept(ps, ","));
            if (!accept(ps, ")"))
                ps->err = 1;
        }
        if (ps->err)
            return 0;
        return call_func(ps, name, args, argc);
    }
    ps->err = 1;
    return 0;
}

static double parse_unary(parser *ps);

static double parse_power(parser *ps)
{
    double v = parse_primary(ps);
    if (accept(ps, "^"))
        v = pow(v, parse_unary(ps));
    return v;
}

static double parse_unary(parser *ps)
{
    skip_ws(ps);
    if (accept(ps, "-"))
        return -parse_unary(ps);
    if (accept(ps, "+"))
        return parse_unary(ps);
    if (*ps->p == '!' && ps->p[1] != '=') {
        ps->p++;
        return parse_unary(ps) == 0 ? 1 : 0;
    }
    return parse_power(ps);
}

static double parse_mul(parser *ps)
{
    double v = parse_unary(ps);
    while (!ps->err) {
        if (accept(ps, "*"))
            v *= parse_unary(ps);
        else if (accept(ps, "/"))
            v /= parse_unary(ps);
        else if (accept(ps, "%"))
            v = fmod(v, parse_unary(ps));
        else
            break;
    }
    return v;
}

static double parse_add(parser *ps)
{
    double v = parse_mul(ps);
    while (!ps->err) {
        if (accept(ps, "+"))
            v += parse_mul(ps);
        else if (accept(ps, "-"))
            v -= parse_mul(ps);
        else
            break;
    }
    return v;
}

static double parse_rel(parser *ps)
{
    double v = parse_add(ps);
    while (!ps->err) {
        if (accept(ps, "<="))
            v = v <= parse_add(ps);
        else if (accept(ps, ">="))
            v = v >= parse_add(ps);
        else if (accept(ps, "<>"))
            v = v != parse_add(ps);
        else if (accept(ps, "<"))
            v = v < parse_add(ps);
        else if (accept(ps, ">"))
            v = v > parse_add(ps);
        else
            break;
    }
    return v;
}

static double parse_eq(parser *ps)
{
    double v = parse_rel(ps);
    while (!ps->err) {
        if (accept(ps, "==") || accept(ps, "="))
            v = v == parse_rel(ps);
        else if (accept(ps, "!="))
            v = v != parse_rel(ps);
        else
            break;
    }
    return v;
}

static double parse_and(parser *ps)
{
    double v = parse_eq(ps);
    while (!ps->err && accept(ps, "&&")) {
        double r = parse_eq(ps);
        v = (v != 0) && (r != 0);
    }
    return v;
}

static double parse_or(parser *ps)
{
    double v = parse_and(ps);
    while (!ps->err && accept(ps, "||")) {
        double r = parse_and(ps);
        v = (v != 0) || (r != 0);
    }
    return v;
}

static double parse_expr(parser *ps)
{
    double c = parse_or(ps);
    if (!ps->err && accept(ps, "?")) {
        double a = parse_expr(ps);
        if (!accept(ps, ":")) {
            ps->err = 1;
            return 0;
        }
        double b = parse_expr(ps);
        return c != 0 ? a : b;
    }
    return c;
}

static double evaluate(const char *express, int *err)
{
    parser ps = { express, 0 };
    double v = 0;
    if (express == NULL) {
        *err = 1;
        return 0;
    }
    skip_ws(&ps);
    if (at_end(*ps.p))
        ps.err = 1;
    else
        v = parse_expr(&ps);
    skip_ws(&ps);
    if (!at_end(*ps.p))
        ps.err = 1;
    *err = ps.err;
    return ps.err ? 0 : v;
}

int calc_check_express(const char *express)
{
    int err;
    evaluate(express, &err);
    return err ? 1 : 0;
}

double calc_express_real(const char *express)
{
    int err;
    return evaluate(express, &err);
}
